/*
 * A user control that reads and writes an IWM-TX5 module through a CR95HF NFC reader. Both buttons
 * first run Polacz, which connects the reader, checks the versions, starts the mailbox and
 * presents the password. They then send MyNFCCommand calls for the device type chosen in
 * cbTypUrzadzenia. Reading fills the fields and keeps snapshots of the parameter bytes, the
 * encoded fields and the counter. Writing builds its payload from those snapshots and the current
 * fields, so after a read only the changed bytes differ. The host turns on the optional parts
 * through the public members, and every outcome goes to the coloured log.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Converters;
using IwmTx5.Model;
using IwmTx5.NFC;
using IwmTx5.Utils;

namespace IwmTx5
{
    /// <summary>
    /// Kontrolka programowania modułu IWM-TX5 przez NFC (czytnik CR95HF, NFC/MyNFCCommand): "Odczytaj" reads the
    /// serial, FW, battery level, counter and working parameters, "Zapisz" writes the parameters, date and time, the
    /// counter when it was changed and, where their fields are shown and filled, the password, the AES key and the NFC lock.
    /// </summary>
    public class IwmTx5 : UserControl
    {
        private bool _trybSuperAdmin;
        /// <summary>Shows the new password field (SetPwd).</summary>
        public bool trybSuperAdmin
        {
            get { return _trybSuperAdmin; }
            // The chained assignment shows or hides the label and the box together with the flag;
            // btZapisz_Click only sends SetPwd while tbNoweHaslo is visible.
            set { _trybSuperAdmin = labNoweHaslo.Visible = tbNoweHaslo.Visible = value; }
        }

        /// <summary>NFC key (8 hex digits) of the NFC lock; the main window hands over tbNfcKey.</summary>
        public string KluczNfc = "";

        public ComboBox cbTypUrzadzenia;
        public TextBox tbHaslo;
        public Button btOdczytaj;
        public Button btZapisz;
        public TextBox tbNumerSeryjny;
        public TextBox tbWersjaFW;
        public TextBox tbBateria;
        public NumericUpDown nudLicznik;
        public CheckBox chWymusTransmisje;
        public ComboBox cbTryb;
        public Label labNoweHaslo;
        public TextBox tbNoweHaslo;
        public Label labKluczAES;
        public TextBox tbKluczAES;
        public CheckBox chBlokadaNfc;
        public RichTextBox rtbLog;
        /// <summary>One field per TXParameters setting, in the order of its fields.</summary>
        public Control[] pola;

        /// <summary>
        /// One reader object per control, shared by every command of a click once Polacz has
        /// connected it.
        /// </summary>
        private readonly CR95HFClass CR95HF = new CR95HFClass();

        // NFC memory block SetMem writes (with its default value) behind the NFC key for the lock: the block is not in the code.
        private const string BlokBlokadyNfc = "00";

        // What the last read gave: the parameter bytes, the fields as shown after it and the counter shown. Zapisz
        // keeps each byte whose field was not changed and writes the counter only when it was changed.
        private byte[] odczytaneParametry = new byte[0];
        private string[] odczytanePola = new string[0];
        private decimal odczytanyLicznik;

        public IwmTx5()
        {
            cbTypUrzadzenia = new ComboBox { Name = "cbTypUrzadzenia", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 8), Size = new Size(60, 24) };
            // The type string is passed unchanged to every command and to DlugoscParametrow.
            cbTypUrzadzenia.Items.AddRange(new object[] { "01", "02", "03" });
            cbTypUrzadzenia.SelectedIndex = 0;
            tbHaslo = new TextBox { Name = "tbHaslo", MaxLength = 8, Location = new Point(270, 8), Size = new Size(90, 24) };
            btOdczytaj = new Button { Name = "btOdczytaj", Text = "Odczytaj", Location = new Point(380, 6), Size = new Size(110, 28) };
            btZapisz = new Button { Name = "btZapisz", Text = "Zapisz", Location = new Point(500, 6), Size = new Size(110, 28) };
            btOdczytaj.Click += new EventHandler(btOdczytaj_Click);
            btZapisz.Click += new EventHandler(btZapisz_Click);
            tbNumerSeryjny = new TextBox { Name = "tbNumerSeryjny", ReadOnly = true, Location = new Point(100, 42), Size = new Size(80, 24) };
            tbWersjaFW = new TextBox { Name = "tbWersjaFW", ReadOnly = true, Location = new Point(230, 42), Size = new Size(60, 24) };
            tbBateria = new TextBox { Name = "tbBateria", ReadOnly = true, Location = new Point(375, 42), Size = new Size(60, 24) };
            // This maximum also clamps the counter that is read.
            nudLicznik = new NumericUpDown { Name = "nudLicznik", Maximum = 99999999, Location = new Point(510, 42), Size = new Size(100, 24) };
            // This checkbox is pola[0], parameter byte 0. It stays hidden until
            // ShowForceTransmissionCheckbox, but even while hidden its state still takes part in
            // the payload.
            chWymusTransmisje = new CheckBox { Name = "chWymusTransmisje", Text = "Wymuś transmisję", Location = new Point(8, 76), Size = new Size(150, 24), Visible = false };
            cbTryb = new ComboBox { Name = "cbTryb", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(270, 76), Size = new Size(150, 24) };
            // This combo box is pola[1], and its index is the byte value: Walk-By 00, 24/7 01, and
            // 02 and 03 once the extra modes are added.
            cbTryb.Items.AddRange(new object[] { "Walk-By", "24/7" });
            labNoweHaslo = new Label { Name = "labNoweHaslo", Text = "Nowe hasło", Location = new Point(8, 310), Size = new Size(110, 24), Visible = false };
            tbNoweHaslo = new TextBox { Name = "tbNoweHaslo", MaxLength = 8, Location = new Point(120, 308), Size = new Size(90, 24), Visible = false };
            labKluczAES = new Label { Name = "labKluczAES", Text = "Klucz AES", Location = new Point(220, 310), Size = new Size(90, 24), Visible = false };
            // btZapisz_Click sends the key only when it has exactly 32 characters.
            tbKluczAES = new TextBox { Name = "tbKluczAES", MaxLength = 32, Location = new Point(310, 308), Size = new Size(300, 24), Visible = false };
            chBlokadaNfc = new CheckBox { Name = "chBlokadaNfc", Text = "Blokada NFC", Location = new Point(8, 336), Size = new Size(180, 24), Visible = false };
            rtbLog = new RichTextBox { Name = "rtbLog", ReadOnly = true, Location = new Point(8, 364), Size = new Size(620, 108) };

            Controls.AddRange(new Control[] { new Label { Name = "labTypUrzadzenia", Text = "Typ urządzenia", Location = new Point(8, 11), Size = new Size(120, 24) }, cbTypUrzadzenia,
                new Label { Name = "labHaslo", Text = "Hasło", Location = new Point(210, 11), Size = new Size(60, 24) }, tbHaslo, btOdczytaj, btZapisz,
                new Label { Name = "labNrSeryjny", Text = "Nr seryjny", Location = new Point(8, 45), Size = new Size(90, 24) }, tbNumerSeryjny,
                new Label { Text = "FW", Location = new Point(195, 45), Size = new Size(35, 24) }, tbWersjaFW,
                new Label { Name = "labBateria", Text = "Bateria", Location = new Point(305, 45), Size = new Size(70, 24) }, tbBateria,
                new Label { Name = "labLicznik", Text = "Licznik", Location = new Point(445, 45), Size = new Size(65, 24) }, nudLicznik,
                chWymusTransmisje, new Label { Name = "labTrybWMBus", Text = "Tryb wM-Bus", Location = new Point(160, 79), Size = new Size(110, 24) }, cbTryb,
                labNoweHaslo, tbNoweHaslo, labKluczAES, tbKluczAES, chBlokadaNfc, rtbLog });

            // Fifteen labels, one for each of pola[2] to pola[16]; pola has 17 entries in all.
            string[] nazwy = { "Medium", "Indeks K", "Próg alarmu wstecznego", "Czas kontroli wycieku", "Okno godzinowe", "Dni tygodnia",
                "Miesiące transmisji (1)", "Miesiące transmisji (2)", "Stan baterii w ramce", "Historia w ramce", "Szyfrowanie AES",
                "Dzień historii AMR", "Przepływ wsteczny w ramce", "Obsługa okien godzinowych", "Obsługa miesięcy transmisji" };
            // The boxes sit in two columns of eight rows. For example, i = 9 goes to x 560, y 108
            // + 1*24 = 132. MaxLength 2 holds one byte as two hex digits.
            pola = new Control[] { chWymusTransmisje, cbTryb }.Concat(nazwy.Select((n, i) => new TextBox { Name = "tbParametr" + i, MaxLength = 2, Location = new Point(i < 8 ? 240 : 560, 108 + (i % 8) * 24), Size = new Size(40, 24) })).ToArray();
            Controls.AddRange(nazwy.Select((n, i) => new Label { Name = "labParametr" + i, Text = n, Location = new Point(i < 8 ? 8 : 320, 111 + (i % 8) * 24), Size = new Size(230, 22) }).ToArray());
            // Skip(2) is needed because the first two fields were already added above.
            Controls.AddRange(pola.Skip(2).ToArray());
            // One default for each of the 17 fields, in the same order; the loop indexes both
            // arrays, so they must keep the same length and order.
            string[] domyslne = { TXParameters.ACTIVE, TXParameters.MODO_WM_BUS, TXParameters.MEDIUM_AF, TXParameters.INDICE_K_1L, TXParameters.SOGLIA_ALLARME_INVERSO_1L,
                TXParameters.TEMPO_CONTROLLO_PERDITA, TXParameters.FASCIA_ORARIA_WALKBY, TXParameters.GIORNI_SETTIMA_NO_WEEKEND, TXParameters.MESI_DI_TRASMISSIONE_BYTE_1,
                TXParameters.MESI_DI_TRASMISSIONE_BYTE_2, TXParameters.INVIO_STATO_BATTERIA, TXParameters.INVIO_STORICO_SI, TXParameters.AES_ENABLE_CRIPTATO,
                TXParameters.GIORNO_STORICO_AMR, TXParameters.ENABLE_TX_INFO_FLUSSO_INV, TXParameters.ENABLE_GESTIONE_FASCIE_ORARIE, TXParameters.ENABLE_GESTIONE_ABILIT_MESI_TRASMISSIONE };
            for (int i = 0; i < pola.Length; i++)
            {
                UstawParametr(pola[i], domyslne[i]);
            }
        }

        /// <summary>
        /// btZapisz_Click checks Visible, so a hidden key is never sent.
        /// </summary>
        public void SetKeyTypesAvailable(bool available)
        {
            labKluczAES.Visible = tbKluczAES.Visible = available;
        }

        public void ShowForceTransmissionCheckbox()
        {
            chWymusTransmisje.Visible = true;
        }

        /// <summary>
        /// Only shows the lock checkbox, and the lock is sent only while it is visible and checked.
        /// </summary>
        public void SetFactoryMode()
        {
            chBlokadaNfc.Visible = true;
        }

        /// <summary>
        /// A counter that is read is clamped to this lower maximum as well.
        /// </summary>
        public void LimitMaxValueTo1000()
        {
            nudLicznik.Maximum = 1000;
        }

        public void EnableUniversalAndWodociagiModes()
        {
            // The count check keeps repeated calls from adding the two modes twice, which would
            // shift the indexes used as bytes.
            if (cbTryb.Items.Count < 3) cbTryb.Items.AddRange(new object[] { "Uniwersalny", "Wodociągi" });
        }

        private void Log(string tekst, LogLevel poziom)
        {
            // Moves the caret to the end so the colour applies to the appended text: red for
            // Error, dark orange for Warning, green for Success, black otherwise.
            rtbLog.SelectionStart = rtbLog.TextLength;
            rtbLog.SelectionColor = poziom == LogLevel.Error ? Color.Red : poziom == LogLevel.Warning ? Color.DarkOrange : poziom == LogLevel.Success ? Color.Green : Color.Black;
            rtbLog.AppendText(tekst + Environment.NewLine);
        }

        // The layout of the working parameters in the GetData/SetData payload is not in the code: one byte per field, in
        // the order of the TXParameters fields, cut to the length SetData expects for the device type; the bytes past the
        // fields are written back as read (00 when nothing was read).
        private static int DlugoscParametrow(string typ)
        {
            // Type 01 gives 12 bytes, type 02 gives 11, and any other type gives 71. The GetData
            // reply length is n + 9, made up of the 6-byte header, n data bytes and 3 closing
            // bytes.
            return typ == "01" ? 12 : typ == "02" ? 11 : 71;
        }

        private static string Parametr(Control pole)
        {
            // The encoding is as follows: a checkbox gives 01 or 00, a combo box gives its index
            // as two hex digits (no selection gives 00), and text is left-padded, so "5" gives
            // "05" and "" gives "00".
            if (pole is CheckBox ch) return ch.Checked ? "01" : "00";
            if (pole is ComboBox cb) return Math.Max(cb.SelectedIndex, 0).ToString("X2");
            return pole.Text.PadLeft(2, '0');
        }

        private static void UstawParametr(Control pole, string bajt)
        {
            // The inverse of Parametr. Any byte other than 00 checks a box, and a combo box index
            // is clamped to its last item, so "05" with two items gives index 1.
            if (pole is CheckBox ch) ch.Checked = bajt != "00";
            else if (pole is ComboBox cb) cb.SelectedIndex = Math.Min(Convert.ToInt32(bajt, 16), cb.Items.Count - 1);
            else pole.Text = bajt;
        }

        /// <summary>Reader, versions, NFC mailbox and password, each failure reported; true when the module can be read.</summary>
        private bool Polacz()
        {
            // Each step needs the previous one, and the first failure is logged and stops the
            // click.
            if (CR95HF.CR95HF_Connect() != 0)
            {
                Log(Messages.ReaderNotConnected, LogLevel.Error);
                return false;
            }
            if (!MyNFCCommand.ValidVersionForReading())
            {
                Log(Messages.VersionsMismatch, LogLevel.Error);
                return false;
            }
            if (!MyNFCCommand.initFTM(CR95HF))
            {
                Log(Messages.InitializationError, LogLevel.Error);
                return false;
            }
            // PresentPwd's result separates a wrong password from other errors.
            int wynik = MyNFCCommand.PresentPwd(CR95HF, tbHaslo.Text);
            if (wynik == MyNFCCommand.CMD_WRONGPWD)
            {
                Log(Messages.WrongPassword, LogLevel.Error);
                return false;
            }
            if (wynik != MyNFCCommand.CMD_OK)
            {
                Log(Messages.PwdError + ": " + MyNFCCommand.ErrorSetPwd(wynik), LogLevel.Error);
                return false;
            }
            return true;
        }

        /// <summary>Data of a reply of get_len bytes (after the 6-byte header, before the 3 closing bytes), or null with the problem reported.</summary>
        private byte[] Dane(byte[] res, int dlugosc)
        {
            // The length must match exactly and the status must be CMD_OK. For example, the
            // 14-byte counter reply yields 14 - 6 - 3 = 5 data bytes.
            if (res != null && res.Length == dlugosc && res[MyNFCCommand.ERROR_INDEX] == MyNFCCommand.CMD_OK)
            {
                return PocketUtils.subArray(res, MyNFCCommand.LEN_HEADER_H2R, dlugosc - MyNFCCommand.LEN_HEADER_H2R - 3);
            }
            Log(Messages.ReadingProblem + ": " + MyNFCCommand.ErrorGetData(res), LogLevel.Error);
            return null;
        }

        /// <summary>
        /// Only the status byte is checked, and either the given success text or the error is
        /// logged.
        /// </summary>
        private bool Wynik(byte[] res, string udany)
        {
            if (res != null && res[MyNFCCommand.ERROR_INDEX] == MyNFCCommand.CMD_OK)
            {
                Log(udany, LogLevel.Success);
                return true;
            }
            Log(Messages.WriteFail + ": " + MyNFCCommand.ErrorGetData(res), LogLevel.Error);
            return false;
        }

        private void btOdczytaj_Click(object sender, EventArgs e)
        {
            // Clearing the fields and snapshots first means a failed or partial read leaves no
            // stale values for btZapisz_Click to merge.
            tbNumerSeryjny.Text = tbWersjaFW.Text = tbBateria.Text = "";
            nudLicznik.Value = odczytanyLicznik = 0;
            odczytaneParametry = new byte[0];
            odczytanePola = new string[0];
            if (!Polacz()) return;
            string typ = cbTypUrzadzenia.Text;
            int n = DlugoscParametrow(typ);
            // Each read is independent; a failed one logs, gives null and leaves its field empty
            // while the rest go on.
            byte[] serial = Dane(MyNFCCommand.GetSerial(CR95HF, typ, 11), 11);
            byte[] fw = Dane(MyNFCCommand.GetFW(CR95HF, typ, 11), 11);
            byte[] bateria = Dane(MyNFCCommand.GetBatteryLevel(CR95HF, typ, 10), 10);
            byte[] licznik = Dane(MyNFCCommand.GetRevulutionCounter(CR95HF, typ, 14), 14);
            byte[] parametry = Dane(MyNFCCommand.GetData(CR95HF, typ, n + 9), n + 9);
            if (serial != null) tbNumerSeryjny.Text = PocketUtils.ByteToHexWithoutSpace(serial);
            // The firmware version is shown as two decimal bytes, so 1 and 7 give "1.7".
            if (fw != null) tbWersjaFW.Text = fw[0] + "." + fw[1];
            if (bateria != null) tbBateria.Text = bateria[0] + " %";
            // The counter is read big-endian: 00 00 01 02 03 gives 1*65536 + 2*256 + 3 = 66051,
            // which is then clamped to nudLicznik.Maximum.
            if (licznik != null) nudLicznik.Value = odczytanyLicznik = Math.Min(licznik.Aggregate(0L, (s, b) => s * 256 + b), (long)nudLicznik.Maximum);
            if (parametry != null)
            {
                // Only the first min(n, 17) bytes have fields; for type 03, bytes 17 to 70 are
                // kept only in odczytaneParametry.
                for (int i = 0; i < Math.Min(n, pola.Length); i++)
                {
                    UstawParametr(pola[i], parametry[i].ToString("X2"));
                }
                odczytaneParametry = parametry;
                // The snapshot is taken from the fields after UstawParametr, so btZapisz_Click
                // compares values in the same encoding.
                odczytanePola = pola.Take(n).Select(Parametr).ToArray();
            }
            if (serial != null && fw != null && bateria != null && licznik != null && parametry != null)
                Log(Messages.AllDataWasRead, LogLevel.Success);
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (!Polacz()) return;
            string typ = cbTypUrzadzenia.Text;
            // Each byte is taken from its field when the field exists and nothing was read for it
            // or its value changed. Otherwise it is the byte that was read, or 00. For example, if
            // field 3 of type 01 changes from 0A to 0B, byte 3 is 0B and the rest are copied from
            // the read.
            string payload = string.Concat(Enumerable.Range(0, DlugoscParametrow(typ)).Select(i => i < pola.Length && (i >= odczytanePola.Length || Parametr(pola[i]) != odczytanePola[i])
                ? Parametr(pola[i]) : i < odczytaneParametry.Length ? odczytaneParametry[i].ToString("X2") : "00"));
            // Every write below runs even when an earlier one fails, and each logs its own result.
            Wynik(MyNFCCommand.SetData(CR95HF, payload, typ, 11), Messages.ParametersConfigurationOk);
            // Date and time: year (2 bytes), month, day, hour, minute, second; not in the code either.
            DateTime teraz = DateTime.Now;
            // The year is written as four hex digits and the other parts as two each, so hour 14
            // gives 0E and minute 30 gives 1E.
            Wynik(MyNFCCommand.SetDateAndTime(CR95HF, typ, teraz.Year.ToString("X4") + string.Concat(new[] { teraz.Month, teraz.Day, teraz.Hour, teraz.Minute, teraz.Second }.Select(x => x.ToString("X2")))), Messages.DateAndTimeUpdated);
            // The counter is written only when it changed since the last read, as 10 hex digits (5
            // bytes, like the read); on success the snapshot follows, so a second Zapisz does not
            // resend it.
            if (nudLicznik.Value != odczytanyLicznik && Wynik(MyNFCCommand.SetRevolutionCounter(CR95HF, typ, ((long)nudLicznik.Value).ToString("X10")), Messages.WriteOk))
                odczytanyLicznik = nudLicznik.Value;
            // A new password is sent only when it has exactly 8 characters; a shorter non-empty
            // one is logged as an error, and an empty one is skipped.
            if (tbNoweHaslo.Visible && tbNoweHaslo.Text.Length == 8)
                Wynik(MyNFCCommand.SetPwd(CR95HF, tbNoweHaslo.Text), Messages.WriteOk);
            else if (tbNoweHaslo.Visible && tbNoweHaslo.Text.Length > 0)
                Log(Messages.PwdError + ": " + labNoweHaslo.Text, LogLevel.Error);
            // The key is sent prefixed with the device type, for example "01" followed by the 32
            // characters.
            if (tbKluczAES.Visible && tbKluczAES.Text.Length == 32)
                Wynik(MyNFCCommand.SetAESKey(CR95HF, typ + tbKluczAES.Text), Messages.WriteOk);
            else if (tbKluczAES.Visible && tbKluczAES.Text.Length > 0)
                Log(Messages.WriteFail + ": " + labKluczAES.Text, LogLevel.Error);
            if (chBlokadaNfc.Visible && chBlokadaNfc.Checked)
            {
                // Because && short-circuits, SetMem is not sent when the NFC key is refused, and
                // either failure logs BlockFail.
                if (MyNFCCommand.PresentNFCPwd(CR95HF, KluczNfc) == 0 && MyNFCCommand.SetMem(CR95HF, BlokBlokadyNfc) == 0)
                    Log(Messages.BlockOk, LogLevel.Success);
                else
                    Log(Messages.BlockFail, LogLevel.Error);
            }
        }
    }
}
