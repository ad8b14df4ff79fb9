/*
 * Part of the main form: it frees the designer-created components when the form is disposed, and
 * presets the device transmission schedule for the Tx3/Tx4 configuration types.
 * SetValuesForTx3Tx4Modes runs only when ProtocolsControl is set or super-admin mode is on. It
 * shows the type selector and reads the chosen type. It then disables most schedule controls for
 * every type but SpecjalnaHarmonogram, and fills in the weekday checkboxes and the hour range for
 * that type.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using HydrodigitCombo;
using MySql.Data.MySqlClient;
using Hydrodigit;
using System.Data.OleDb;
using System.Net.Mail;
using System.Security.Cryptography;
using PCComm.Properties;
using XLSsaver;
using Common.Controls;
using Common.Controls.Model;
using Common;
using ProtocolsDatabase;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;



namespace PCComm
{
    public partial class frmMain : Form
	{
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created none, and disposing is false on the
            // finalizer path, where managed objects must not be touched.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs on both paths, so the base form always releases its own handle and child
            // controls.
            base.Dispose(disposing);
        }

        #endregion

        #region UstawieniaUrzadzenia 05.08

        private void SetValuesForTx3Tx4Modes()
        {
            if (ProtocolsControl != null || trybSuperAdmin)
            {
                slimConfigurationTypeSelector1.Visible = true;
                Tx345ConfigurationType selectedType = slimConfigurationTypeSelector1.SelectedType();

                // For SpecjalnaHarmonogram this method leaves the Enabled state of these groups
                // unchanged, so the user can keep editing them.
                if (selectedType != Tx345ConfigurationType.SpecjalnaHarmonogram)
                {
                    grOkreslonyZakresGodzin.Enabled =
                        grDniTransmisji.Enabled =
                        nudInterwal.Enabled =
                        chAktualizacjaDataCzas.Enabled =
                        panAlarmWycieku.Enabled =
                        labDzienZapisuHistorii.Enabled =
                        numericDzienZapisuHistorii.Enabled =
                        grDaneDodatkowe.Enabled =
                        grMiesiace.Enabled = false;
                }

                // A type without a case here leaves the checkboxes and the hour range as they
                // were.
                switch (selectedType)
                {
                    // This case sets Monday to Friday only, with the hour range 6 to 18.
                    case Tx345ConfigurationType.SpecjalnaHarmonogram:
                        chPoniedzialek.Checked = true;
                        chWtorek.Checked = true;
                        chSroda.Checked = true;
                        chCzwartek.Checked = true;
                        chPiatek.Checked = true;
                        chSobota.Checked = false;
                        chNiedziela.Checked = false;

                        // The hour bounds are written as combo box text, not as numbers.
                        cbZakresOd.Text = "6";
                        cbZakresDo.Text = "18";
                        break;
                    case Tx345ConfigurationType.Hydrotx3LS:
                        chPoniedzialek.Checked = true;
                        chWtorek.Checked = true;
                        chSroda.Checked = true;
                        chCzwartek.Checked = true;
                        chPiatek.Checked = true;
                        chSobota.Checked = true;
                        chNiedziela.Checked = true;

                        cbZakresOd.Text = "6";
                        cbZakresDo.Text = "18";
                        break;
                    case Tx345ConfigurationType.Hydrotx45G:
                        chPoniedzialek.Checked = true;
                        chWtorek.Checked = true;
                        chSroda.Checked = true;
                        chCzwartek.Checked = true;
                        chPiatek.Checked = true;
                        chSobota.Checked = true;
                        chNiedziela.Checked = true;

                        // A range of 0 to 24 covers the whole day, on all seven days.
                        cbZakresOd.Text = "0";
                        cbZakresDo.Text = "24";
                        break;
                    case Tx345ConfigurationType.ModemIQRS485:
                        chPoniedzialek.Checked = true;
                        chWtorek.Checked = true;
                        chSroda.Checked = true;
                        chCzwartek.Checked = true;
                        chPiatek.Checked = true;
                        chSobota.Checked = true;
                        chNiedziela.Checked = true;

                        // This type transmits every day, between 8 and 18.
                        cbZakresOd.Text = "8";
                        cbZakresDo.Text = "18";
                        break;
                }
            }
        }

        #endregion
    }
}
