using System.Windows.Forms;

namespace IwmTx5
{
    /// <summary>
    /// Kontrolka programowania modułu IWM-TX5 przez NFC (czytnik CR95HF, NFC/MyNFCCommand).
    /// The main window only switches its modes; they are kept here for the configuration panel
    /// (J29) to apply.
    /// </summary>
    public class IwmTx5 : UserControl
    {
        public bool trybSuperAdmin;

        public bool KeyTypesAvailable { get; private set; }
        public bool ForceTransmissionCheckboxVisible { get; private set; }
        public bool FactoryMode { get; private set; }
        public bool MaxValueLimitedTo1000 { get; private set; }
        public bool UniversalAndWodociagiModesEnabled { get; private set; }

        public void SetKeyTypesAvailable(bool available)
        {
            KeyTypesAvailable = available;
        }

        public void ShowForceTransmissionCheckbox()
        {
            ForceTransmissionCheckboxVisible = true;
        }

        public void SetFactoryMode()
        {
            FactoryMode = true;
        }

        public void LimitMaxValueTo1000()
        {
            MaxValueLimitedTo1000 = true;
        }

        public void EnableUniversalAndWodociagiModes()
        {
            UniversalAndWodociagiModesEnabled = true;
        }
    }
}
