using System.Windows.Forms;

namespace JalvoNor.LicenseManager
{
    /// <summary>
    /// Simple neues Control von Button erweitert.
    /// </summary>
    public class MyButton : Button
    {
        private Panel disabler = null;


        /// <summary>
        /// Konstruktor im dem auch dieselben Eigenschaften eingestellt werden.
        /// </summary>
        public MyButton()
        {
            this.Enabled = base.Enabled;
        }

        /// <summary>
        /// Eine neue Eigenschaft die einen Enabled=true von false damit auch das Aussehen des Button wechselt.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                // The overlay panel exists exactly while base.Enabled is false.
                return disabler == null;
            }
            set
            {
                // Disabling adds the overlay to Parent, so the button must already be placed in a
                // container when Enabled is set to false.
                EnableDisable(value);
                // The base button follows, so it takes no keyboard focus or Space/Enter while disabled.
                base.Enabled = value;
            }
        }

        /// <summary>
        /// Leider ist ein Button immer von Haus aus enabled und man kann nicht durch das setzen von Enabled auf False
        /// diesen Zustand mit einem grauen Hintergrund sehen wie bei TextBox z.B. .
        /// Hierzu wird ein Panel in der Form von Enable oder Disable (De-, aktiviert werden) geliefet.
        /// </summary>
        private void EnableDisable(bool enable)
        {
            if (enable)
            {
                if (disabler != null)
                {
                    // Enabling again removes the overlay and drops the reference. Enabled then
                    // reads true, and a later disable builds a new panel.
                    Parent.Controls.Remove(disabler);
                    disabler.Dispose();
                    disabler = null;
                }
            }
            else
            {
                if (disabler == null) // Nicht zweimal erzeugen.
                {
                    // Neue Instanz.
                    disabler = new Panel();

                    // Die Breite immer auf die des Buttons setzen sonst wäre das Aussehen immer anders.
                    disabler.Width = Width;

                    // Selbe Moveitäten auch beim Lauf.
                    disabler.Height = Height;
                    // The panel copies the button's bounds once, when it is created. Moving or
                    // resizing the button afterwards leaves the panel where it was.
                    disabler.Left = Left;
                    disabler.Top = Top;
                    Parent.Controls.Add(disabler);
                    // The panel sits on top of the button, so it takes the mouse clicks instead of
                    // the button.
                    disabler.BringToFront();

                    // Die eigene Zeichenroutine für das Panel(in diesem Fall ein Graphischer Button).
                    disabler.Paint += new PaintEventHandler(PaintPanel);

                    // Falls nötig das geisterbox-Problem lösen.
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Den Button sieht man im gegensatz zu z.B. TextBox immer da er ein eigene Zeichenmethode hat(also ein graphisches Element ist).
        /// Hier wird ermöglicht diesen Button einfach mit den eigenschaften des eines normalen zu zeichnen.
        /// </summary>
        private void PaintPanel(object sender, PaintEventArgs pevent)
        {
            // This draws the button's normal appearance onto the panel, using the panel's
            // Graphics.
            base.OnPaint(pevent);
        }


        /// <summary>
        /// Den Button selber (nicht das Panel) normal zeichnen.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The button paints itself normally in both branches. Only the panel shows the
            // disabled look.
            if (disabler != null)
            {
                PaintEventArgs pea = new PaintEventArgs(disabler.CreateGraphics(), pevent.ClipRectangle);
                base.OnPaint(pevent);
                pea.Graphics.Dispose();
            }
            else
                base.OnPaint(pevent);
        }
    }
}
