using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCComm
{
    /// <summary>
    /// Program start-up (frmMain_Load), the activation check (frmMain_Shown, once the window is shown),
    /// and the start-up helpers.
    /// </summary>
    public partial class frmMain
    {
        /// <summary>Setting of App.config (appSettings), or the given default when it is not set.</summary>
        internal static string Ustawienie(string nazwa, string domyslna)
        {
            return ConfigurationManager.AppSettings[nazwa] ?? domyslna;
        }

        internal void frmMain_Load(object sender, EventArgs e)
        {
            Common.Logger.Initialize("hydrolink_");
            WindowsUserAdminRights = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            // Every OpenSubKey(kluczRejestru, true) of the program assumes that the key exists.
            Registry.CurrentUser.CreateSubKey(kluczRejestru).Close();
            if (WindowsUserAdminRights) Registry.LocalMachine.CreateSubKey(kluczRejestru).Close();

            folderPlikowWelnoTix = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "WelnoTix");
            global::Common.FileHelper.CreateDirectoryIfNotExists(folderPlikowWelnoTix);
            plikBufora = Path.Combine(folderPlikowWelnoTix, "bufor.raw");
            plikSpisuModulow = Path.Combine(folderPlikowWelnoTix, "moduly.txt");
            plikSeriiModulow = Path.Combine(folderPlikowWelnoTix, "serie.txt");
            protocolsConfigurationQueuePath = Path.Combine(folderPlikowWelnoTix, "ProtocolsQueue");
            update_patch_pl = Ustawienie("UpdatePatchPl", "");
            update_patch_en = Ustawienie("UpdatePatchEn", "");

            comm = new CommunicationManager();
            btPortRefresh_Click(null, EventArgs.Empty);

            // The 52 columns of gvOdczyty (frmMain.KolumnyIWalidacja.cs colOdczyty*), then colUkryty, colZaznaczony
            // and colOdczytyHiddenRev, which the grid does not show.
            odczytyTab = new DataTable("odczyty");
            foreach (DataGridViewColumn kolumna in gvOdczyty.Columns)
                odczytyTab.Columns.Add(kolumna.Name, typeof(string));
            odczytyTab.Columns.Add("colUkryty", typeof(bool)).DefaultValue = false;
            odczytyTab.Columns.Add("colZaznaczony", typeof(bool)).DefaultValue = false;
            odczytyTab.Columns.Add("colOdczytyHiddenRev", typeof(string));
            PodlaczDane();

            WczytajRejestr();
            WczytajHasloProgramu();
            if (File.Exists(tbPlikKluczyAES.Text)) btDoczytajKluczeZPliku_Click(null, EventArgs.Empty);
            UstawKolumnyOdczytow();
            if (wybranoJezyk < 0)
            {
                using (formWybierzJezyk f = new formWybierzJezyk(this)) f.ShowDialog();
                if (wybranoJezyk < 0) wybranoJezyk = (int)Language.English;
                new RadioButton[] { rbPolski, rbAngielski, rbWloski, rbFrancuski, rbHiszpanski, rbCzeski, rbRuski, rbFinski, rbWegierski, rbChorwacki }[wybranoJezyk].Checked = true;
                ZapiszRejestr();
            }
            comm.wybranyJezyk = wybranoJezyk;
            PrzetlumaczKontrolki();
            // The key-type lists of the programming tab and of the Hydrodigit Combo tab, indexed by KeyPolicy.
            string[] typyKluczy = { ed("langKluczGlobalny"), ed("langKluczIndywidualny"), ed("langKluczDodatkowy") };
            cbKonfiguracjaKeyType.Items[0] = cbKonfiguracjaKeyType.Text = typyKluczy[0];
            cbKonfiguracjaKeyType.Items[1] = typyKluczy[1];
            for (int i = 0; i < typyKluczy.Length; i++) hydrodigitComboControl2.cbKeyType.Items[i] = typyKluczy[i];
            langBladZegara = ed("langBladZegara");

            if (File.Exists(plikBufora)) wczytajZRAW(plikBufora);

            // The built-in defaults are the designer state. Language 0 differs there only in what
            // OdswiezDostepneElementyKonfiguracjiHydrolinkow shows (chWartoscWstecznego hidden for TX1), not in a setting.
            konfiguracjaDomyslna = konfiguracjaDomyslnaPL = czytajKonfiguracjeProgramowania();
            wczytajKonfiguracjeZRejestru();
            wczytajDomyslnaKonfiguracjeZRejestru();
            labPrognoza.Text = liczZywotnosc();
            slimConfigurationTypeSelector1.UniversalCheckedChanged = OdswiezDostepneElementyKonfiguracjiHydrolinkow;
            slimConfigurationTypeSelector1.Per24SevenCheckedChanged = OdswiezDostepneElementyKonfiguracjiHydrolinkow;
            slimConfigurationTypeSelector1.WalkByCheckedChanged = OdswiezDostepneElementyKonfiguracjiHydrolinkow;
            slimConfigurationTypeSelector1.WodociagiCheckedChanged = OdswiezDostepneElementyKonfiguracjiHydrolinkow;
            OdswiezDostepneElementyKonfiguracjiHydrolinkow();

            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru);
            mtbNrWodomierza.Text = rejestr.GetValue("MeterNrYear", "").ToString();
            rejestr.Close();
            labWersjaProgramu.Text = "v" + Application.ProductVersion;
        }

        internal void frmMain_Shown(object sender, EventArgs e)
        {
            SprawdzAktywacje();
        }

        private void tabProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On the readings tab with the extra programming panel, timerWczytajProgramowanie_Tick
            // moves the focus to the reading field once the tab is shown.
            przeskoczNaZuzycie = tabProgram.SelectedTab == tabOdczyt && panDodatkoweProgramowanie.Visible;
        }

        /// <summary>
        /// The licence check: the stored ActivationKey must match this computer (numerID). Without it
        /// the activation form is shown, and the program closes when it is still not activated.
        /// </summary>
        private void SprawdzAktywacje()
        {
            numerID = PobierzNumerID();
            ID_KOMPUTERA = numerID.Substring(0, 4) + " - " + numerID.Substring(4, 5) + " - " + numerID.Substring(9, 5);
            RegistryKey rejestr = (WindowsUserAdminRights ? Registry.LocalMachine : Registry.CurrentUser).OpenSubKey(kluczRejestru);
            programAktywowany = SprawdzKluczAktywacji(rejestr.GetValue("ActivationKey", "").ToString());
            rejestr.Close();
            if (!programAktywowany)
            {
                using (Aktywacja f = new Aktywacja(this)) f.ShowDialog(this);
            }
            if (!programAktywowany)
            {
                Close();
                return;
            }
            tbActivationInfo.Text = ID_KOMPUTERA + Environment.NewLine + KLUCZ + Environment.NewLine + aktywacjaRok.ToString("D4") + "/" + aktywacjaMiesiac.ToString();
            timerKontrolujDateAktywacji.Enabled = true;
        }

        /// <summary>The same check as Aktywacja.weryfikuj, for a stored key; an expired key does not activate.</summary>
        internal bool SprawdzKluczAktywacji(string k)
        {
            if (k.Length == 12 && k == Deszyfruj(numerID))
            {
                aktywacjaRok = 2100;
                aktywacjaMiesiac = 12;
            }
            else if (k.Length == 18 && k.All(Uri.IsHexDigit))
            {
                byte[] b = Enumerable.Range(0, 9).Select(i => Convert.ToByte(k.Substring(2 * i, 2), 16)).ToArray();
                for (int i = 7; i >= 0; i--) b[i] = (byte)(b[i] ^ b[i + 1]);
                byte[] m = new byte[] { b[4], b[2], b[5], b[7], b[0], b[6], b[8], b[3], b[1] };
                for (int i = 7; i >= 0; i--) m[i] = (byte)(m[i] ^ m[i + 1]);
                if (BitConverter.ToString(m, 0, 6).Replace("-", "") != Deszyfruj(numerID)) return false;
                aktywacjaRok = m[6] + 2016;
                aktywacjaMiesiac = m[7];
            }
            else return false;
            KLUCZ = k;
            permanentnaAktywacja = aktywacjaRok == 2100;
            return !LicencjaWygasla();
        }

        private bool LicencjaWygasla()
        {
            return DateTime.Now.Year * 12 + DateTime.Now.Month > aktywacjaRok * 12 + aktywacjaMiesiac;
        }

        internal void timerKontrolujDateAktywacji_Tick(object sender, EventArgs e)
        {
            if (LicencjaWygasla())
            {
                timerKontrolujDateAktywacji.Enabled = false;
                bezwzglednyKoniecProgramu = true;
                Close();
            }
        }

        /// <summary>
        /// The 12 hex digits of the key that activates the computer with this numerID. The maker's derivation
        /// of the key from the computer ID is not in the code, so no typed key equals this and none is accepted.
        /// </summary>
        internal string Deszyfruj(string numer)
        {
            return "";
        }

        /// <summary>
        /// The computer ID: 14 letters and digits of the disk serial number (WMI), or of the machine id
        /// where WMI is not available (Mono).
        /// </summary>
        private string PobierzNumerID()
        {
            HardDrive dysk = new HardDrive();
            try
            {
                using (ManagementObjectSearcher s = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_PhysicalMedia"))
                    foreach (ManagementObject wmi in s.Get())
                        if (wmi["SerialNumber"] != null) { dysk.SerialNo = wmi["SerialNumber"].ToString(); break; }
            }
            catch (Exception)
            {
                dysk.SerialNo = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id") : Environment.MachineName;
            }
            return (new string(dysk.SerialNo.ToUpper().Where(char.IsLetterOrDigit).ToArray()) + "00000000000000").Substring(0, 14);
        }

        /// <summary>PostgreSQL of the protocols database (hidden production code), from App.config.</summary>
        internal string GetProtocolsConnectionString()
        {
            return Ustawienie("ProtocolsConnectionString", "Host=127.0.0.1;Username=protocols;Password=protocols;Database=protocols");
        }

        /// <summary>Hidden code "sendtestmail": a mail without attachments through the protocols mailer.</summary>
        internal void SendTestMail()
        {
            string adres = PCComm.Commons.Prompt.ShowDialog("e-mail", "sendtestmail");
            if (adres.Length == 0) return;
            var wynik = ProtocolsDatabase.Mailer.SendMail.SendMailWithFiles(new global::Common.Models.Protocols.Recipient { Email = adres }, new System.Collections.Generic.List<string>(), "Hydrolink test", "test", "", "", true);
            MessageBox.Show(wynik.result + " " + wynik.message);
        }

        /// <summary>Log of the readings buffer in the log folder (at shutdown, when chLogowanieBufora is on).</summary>
        internal void ZapiszLogOdczytow()
        {
            ZapiszBuforRAW(Path.Combine(tbFolderLogow.Text, "Hydrolink_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".raw"));
        }

        /// <summary>Keeps the year prefix of the last meter number typed for programming for the next start.</summary>
        internal void zachowajNrWodomierzaRok()
        {
            if (mtbNrWodomierza.Text.Length < 2) return;
            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            rejestr.SetValue("MeterNrYear", mtbNrWodomierza.Text.Substring(0, 2));
            rejestr.Close();
        }

        internal void PodlaczDane()
        {
            gvOdczyty.AutoGenerateColumns = false;
            for (int i = 0; i < gvOdczyty.Columns.Count; i++)
                gvOdczyty.Columns[i].DataPropertyName = odczytyTab.Columns[i].ColumnName;
            gvOdczyty.DataSource = odczytyTab;
            PokazWiersze();
        }

        internal void OdlaczDane()
        {
            gvOdczyty.DataSource = null;
        }
    }
}
