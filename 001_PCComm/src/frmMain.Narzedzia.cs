using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Common.Converters;
using Common.Models;
using PCComm.Controls;
using QRCoder;

namespace PCComm
{
    /// <summary>
    /// The production window on the readings tab (second receiver, module filter, quick meter entry),
    /// QR labels, the developer tools and the printing of the list and the readings.
    /// </summary>
    public partial class frmMain
    {
        /// <summary>The second receiver (cboPort2); its frames go into the buffer of comm.</summary>
        internal CommunicationManager comm2 = new CommunicationManager();
        internal DataGridView drukowanaTabela;
        internal int drukowanyWiersz;
        internal string nazwaEtykietyQR = "";
        internal QrType typQR = QrType.Pairs20;

        private void btAdditionalRadioPort_Click(object sender, EventArgs e)
        {
            if (comm2.comPort.IsOpen)
            {
                comm2.ClosePort();
                btAdditionalRadioPort.Text = "OFF";
                return;
            }
            comm2.glowny = comm;
            try
            {
                comm2.OpenPort(cboPort2.Text, cboPort2Type.Text == "RFM-RX3" ? RadioTypeEnum.rfmRx3 : RadioTypeEnum.rfmRx2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ed("langOperacjaNieudana"));
                return;
            }
            btAdditionalRadioPort.Text = "ON";
        }

        private void cboPort2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        internal void btFIltrowanie_Click(object sender, EventArgs e)
        {
            comm.ConfigurationModeFiltering = !comm.ConfigurationModeFiltering;
            comm.WczytajSpisModulow(plikSpisuModulow);
            comm.WczytajSpisSerii(plikSeriiModulow);
            RefreshFIlteringState();
        }

        private void btToWindow_Click(object sender, EventArgs e)
        {
            // The panel moves into its own window, which cannot be closed (ctrlClosingHandler).
            Form okno = new Form();
            okno.Text = Text;
            okno.ClientSize = panDodatkoweProgramowanie.Size;
            okno.FormClosing += ctrlClosingHandler;
            panDodatkoweProgramowanie.Parent = okno;
            panDodatkoweProgramowanie.Location = Point.Empty;
            btToWindow.Visible = false;
            okno.Show();
        }

        // Quick entry: the reading (Enter goes on to the meter number), the meter number (Enter adds the
        // module to the list) and Q3, each passed to its field on the programming tab.
        private void nudLitryOKNO_ODCZYTY_ValueChanged(object sender, EventArgs e)
        {
            nudWskazanie.Value = nudLitryOKNO_ODCZYTY.Value;
        }

        private void nudLitryOKNO_ODCZYTY_Enter(object sender, EventArgs e)
        {
            nudLitryOKNO_ODCZYTY.Select(0, nudLitryOKNO_ODCZYTY.Text.Length);
        }

        private void nudLitryOKNO_ODCZYTY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) mtbNrWodomierzaOKNO_ODCZYTY.Focus();
        }

        private void mtbNrWodomierzaOKNO_ODCZYTY_TextChanged(object sender, EventArgs e)
        {
            mtbNrWodomierzaOKNO_ODCZYTY.BackColor = prawidlowyNRWodomierza(mtbNrWodomierzaOKNO_ODCZYTY) ? Color.FromArgb(192, 255, 192) : Color.Red;
        }

        private void mtbNrWodomierzaOKNO_ODCZYTY_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) btDopiszDoListy_Click(sender, e);
            e.KeyChar = walidacjaZnakuDoNrWodomierzaNaFormieDodawania(e.KeyChar, mtbNrWodomierzaOKNO_ODCZYTY.Text.Length);
        }

        private void cbQ3readingWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbQmaxFw2.Text = cbQ3readingWindow.Text;
        }

        private void cbQ3readingWindow_Click(object sender, EventArgs e)
        {
            cbQ3readingWindow.DroppedDown = true;
        }

        private void cbQ3ReadingWindow_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel must not change Q3 by accident.
            if (e is HandledMouseEventArgs h) h.Handled = true;
        }

        private void btQR_Click(object sender, EventArgs e)
        {
            QrParametersControl parametry = new QrParametersControl(nazwaEtykietyQR, typQR);
            Form okno = new Form();
            okno.ClientSize = parametry.Size;
            okno.Controls.Add(parametry);
            if (okno.ShowDialog() != DialogResult.OK) return;
            nazwaEtykietyQR = parametry.NazwaNaEtkiecie;
            typQR = parametry.SelectedQrType;
            Drukuj(DrukujEtykietyQR);
        }

        internal Bitmap KodQR(string tekst)
        {
            return new QRCode(new QRCodeGenerator().CreateQrCode(tekst, QRCodeGenerator.ECCLevel.M)).GetGraphic(4);
        }

        /// <summary>
        /// Labels of the list rows, 20 rows a page (two columns of them for Pairs40): the module's QR with its
        /// radio number and, in pairs, the meter's QR with its number; the label name heads the page.
        /// </summary>
        internal void DrukujEtykietyQR(object sender, PrintPageEventArgs e)
        {
            int kolumny = typQR == QrType.Pairs40 ? 2 : 1;
            float h = e.MarginBounds.Height / 21f, w = e.MarginBounds.Width / (float)kolumny;
            SkalaTekstuWydruku(sender, e);
            e.Graphics.DrawString(nazwaEtykietyQR, Font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
            e.Graphics.ResetTransform();
            for (int i = 0; i < 20 * kolumny && drukowanyWiersz < gvLista.Rows.Count; i++, drukowanyWiersz++)
            {
                float x = e.MarginBounds.Left + i / 20 * w, y = e.MarginBounds.Top + (i % 20 + 1) * h;
                string[] numery = { Convert.ToString(gvLista[colZarzadzanieRadioNR, drukowanyWiersz].Value), Convert.ToString(gvLista[colZarzadzanieNrWodomierza, drukowanyWiersz].Value) };
                for (int n = 0; n < (typQR == QrType.OnlyModules20 ? 1 : 2); n++, x += w / 2)
                {
                    // An empty number gets no code.
                    if (numery[n].Trim().Length == 0) continue;
                    using (Bitmap kod = KodQR(numery[n])) e.Graphics.DrawImage(kod, x, y, h - 2, h - 2);
                    SkalaTekstuWydruku(sender, e);
                    e.Graphics.DrawString(numery[n], Font, Brushes.Black, x + h, y + h / 3);
                    e.Graphics.ResetTransform();
                }
            }
            e.HasMorePages = drukowanyWiersz < gvLista.Rows.Count;
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            drukowanaTabela = gvLista;
            Drukuj(DrukujStrone);
        }

        private void btRozwin_Click(object sender, EventArgs e)
        {
            // The print panel of the readings tab unfolds into the print preview of the readings.
            drukowanaTabela = gvOdczyty;
            PrintPreviewDialog podglad = new PrintPreviewDialog();
            podglad.Document = Dokument(DrukujStrone);
            podglad.ShowDialog();
        }

        private PrintDocument Dokument(PrintPageEventHandler strona)
        {
            PrintDocument dokument = new PrintDocument();
            dokument.BeginPrint += (s, a) => drukowanyWiersz = 0;
            dokument.PrintPage += strona;
            return dokument;
        }

        private void Drukuj(PrintPageEventHandler strona)
        {
            PrintDialog okno = new PrintDialog();
            okno.Document = Dokument(strona);
            if (okno.ShowDialog() == DialogResult.OK) okno.Document.Print();
        }

        /// <summary>
        /// Under Mono a printer's page draws text in points while the margins are in hundredths of an inch (images and the
        /// print preview are in hundredths): there the text that follows is scaled by 72/100.
        /// </summary>
        private static void SkalaTekstuWydruku(object sender, PrintPageEventArgs e)
        {
            e.Graphics.ResetTransform();
            if (Type.GetType("Mono.Runtime") != null && sender is PrintDocument druk && !druk.PrintController.IsPreview)
                e.Graphics.ScaleTransform(0.72f, 0.72f);
        }

        /// <summary>The visible rows and columns of drukowanaTabela, the headers atop each page, widths scaled to the page.</summary>
        internal void DrukujStrone(object sender, PrintPageEventArgs e)
        {
            SkalaTekstuWydruku(sender, e);
            // NoClip: libgdiplus prints nothing into a layout rectangle one line high when it clips.
            StringFormat bezPrzyciecia = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap);
            List<DataGridViewColumn> kolumny = drukowanaTabela.Columns.Cast<DataGridViewColumn>().Where(k => k.Visible).OrderBy(k => k.DisplayIndex).ToList();
            float skala = e.MarginBounds.Width / (float)kolumny.Sum(k => k.Width), h = Font.GetHeight(e.Graphics) + 2, y = e.MarginBounds.Top;
            Action<Func<DataGridViewColumn, string>> wiersz = tekst =>
            {
                float x = e.MarginBounds.Left;
                foreach (DataGridViewColumn k in kolumny)
                {
                    e.Graphics.DrawString(tekst(k), Font, Brushes.Black, new RectangleF(x, y, k.Width * skala, h), bezPrzyciecia);
                    x += k.Width * skala;
                }
                y += h;
            };
            wiersz(k => k.HeaderText);
            for (; drukowanyWiersz < drukowanaTabela.Rows.Count && y + h <= e.MarginBounds.Bottom; drukowanyWiersz++)
                if (drukowanaTabela.Rows[drukowanyWiersz].Visible) wiersz(k => Convert.ToString(drukowanaTabela[k.Index, drukowanyWiersz].Value));
            e.HasMorePages = drukowanyWiersz < drukowanaTabela.Rows.Count;
        }

        // Developer tools (codes "inject" and the hidden buttons).
        private void btInjectReading_Click(object sender, EventArgs e)
        {
            // The frame goes into the buffer as if the receiver had passed it on, and then into the grid.
            byte[] ramka = PocketUtils.HexToByte(tbReadingToInject.Text.Trim());
            comm.PrzetworzObcyOdczyt(ramka, ramka.GetManufacturer(), new List<string>(), DateTime.Now, new List<string>());
            przypiszOdczytyZBufora();
        }

        private void btDevWstrzyknij_Click(object sender, EventArgs e)
        {
            btInjectReading_Click(sender, e);
        }

        private void btDevEngelmann_Click(object sender, EventArgs e)
        {
            // Frames of Engelmann modules are put in directly through the injector of the readings tab.
            panInjector.Visible = true;
            tabProgram.SelectedTab = tabOdczyt;
        }

        private void btDevSim_Click(object sender, EventArgs e)
        {
            // What a programmed module brings about, without the radio: the message and, in factory mode, the add to the list.
            labZaprogramowanoModul.Text = "Wysłano konfigurację.";
            if (chFactoryMode.Checked) btDopiszDoListy_Click(sender, e);
        }
    }
}
