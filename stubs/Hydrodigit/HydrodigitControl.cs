// Stand-in for Hydrodigit.HydrodigitControl, the configurator control of the maker's separate
// Hydrodigit WMbus product assembly (IR optical head), which is not in the repository. It only
// holds the members the main window sets; it configures no meter.
using System.Drawing;
using System.Windows.Forms;

namespace Hydrodigit
{
    public class HydrodigitControl : UserControl
    {
        public GroupBox grSerialValidation;
        public Button btConfigure;
        public Button btToWindow;
        public Button btCW;
        public Button btZW;
        public bool windowmode;

        public bool KeyTypesAvailable { get; private set; }
        public bool FactoryMode { get; private set; }

        public HydrodigitControl()
        {
            var label = new Label();
            label.Name = "labHydrodigitNiedostepny";
            label.AutoSize = true;
            label.Location = new Point(8, 8);
            label.Text = "Konfigurator Hydrodigit WMbus niedostępny w tej wersji programu.";

            btConfigure = new Button { Name = "btConfigure", Text = "Konfiguruj", Location = new Point(8, 40), Size = new Size(120, 28), Enabled = false };
            btToWindow = new Button { Name = "btToWindow", Text = "Okno", Location = new Point(136, 40), Size = new Size(80, 28), Visible = false };
            btCW = new Button { Name = "btCW", Text = "CW", Location = new Point(224, 40), Size = new Size(60, 28), Visible = false };
            btZW = new Button { Name = "btZW", Text = "ZW", Location = new Point(292, 40), Size = new Size(60, 28), Visible = false };
            grSerialValidation = new GroupBox { Name = "grSerialValidation", Text = "Walidacja numeru seryjnego", Location = new Point(8, 80), Size = new Size(344, 60), Visible = false };

            Controls.AddRange(new Control[] { label, btConfigure, btToWindow, btCW, btZW, grSerialValidation });
        }

        public void SetKeyTypesAvailable(bool available)
        {
            KeyTypesAvailable = available;
        }

        public void EnableFactoryMode()
        {
            FactoryMode = true;
        }
    }
}
