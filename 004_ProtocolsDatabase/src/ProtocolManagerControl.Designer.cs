namespace ProtocolsDatabase
{
    partial class ProtocolManagerControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gvProtokoly = new System.Windows.Forms.DataGridView();
            this.btNew = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btResize = new System.Windows.Forms.Button();
            this.tbCurrentProtocol = new System.Windows.Forms.TextBox();
            this.timerDisableColor = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabContext = new System.Windows.Forms.TabPage();
            this.labKolejkaTransferu2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbOfflineGroupName = new System.Windows.Forms.TextBox();
            this.btPracaBezProtokolu = new System.Windows.Forms.Button();
            this.btPrzeniesProtokol = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.nudRokZestawienia = new System.Windows.Forms.NumericUpDown();
            this.btKontekstPracyFIltruj = new System.Windows.Forms.Button();
            this.btUsun = new System.Windows.Forms.Button();
            this.tabReviews = new System.Windows.Forms.TabPage();
            this.tbNrDokumentu = new System.Windows.Forms.TextBox();
            this.labNrDok = new System.Windows.Forms.Label();
            this.chDeleted = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudRok = new System.Windows.Forms.NumericUpDown();
            this.btPrzywroc = new System.Windows.Forms.Button();
            this.btZapiszXLS = new System.Windows.Forms.Button();
            this.btWyswietWlasne = new System.Windows.Forms.Button();
            this.gvZestawienia = new System.Windows.Forms.DataGridView();
            this.tabQueue = new System.Windows.Forms.TabPage();
            this.tbNazwaGrupySzukanie = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btQueueRefresh = new System.Windows.Forms.Button();
            this.btDevAddConfig = new System.Windows.Forms.Button();
            this.labKolejka = new System.Windows.Forms.Label();
            this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu = new System.Windows.Forms.Button();
            this.gvKolejka = new System.Windows.Forms.DataGridView();
            this.timerKolejkaTransferu = new System.Windows.Forms.Timer(this.components);
            this.btAlarm = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gvProtokoly)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRokZestawienia)).BeginInit();
            this.tabReviews.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZestawienia)).BeginInit();
            this.tabQueue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvKolejka)).BeginInit();
            this.SuspendLayout();
            // 
            // gvProtokoly
            // 
            this.gvProtokoly.AllowUserToAddRows = false;
            this.gvProtokoly.AllowUserToDeleteRows = false;
            this.gvProtokoly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvProtokoly.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvProtokoly.Location = new System.Drawing.Point(0, 31);
            this.gvProtokoly.Name = "gvProtokoly";
            this.gvProtokoly.ReadOnly = true;
            this.gvProtokoly.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvProtokoly.Size = new System.Drawing.Size(842, 369);
            this.gvProtokoly.TabIndex = 3;
            this.gvProtokoly.DataSourceChanged += new System.EventHandler(this.gvProtokoly_DataSourceChanged);
            this.gvProtokoly.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvProtokoly_RowsAdded);
            this.gvProtokoly.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gvProtokoly_RowsRemoved);
            this.gvProtokoly.Click += new System.EventHandler(this.gvProtokoly_Click);
            // 
            // btNew
            // 
            this.btNew.Location = new System.Drawing.Point(-1, 403);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(155, 26);
            this.btNew.TabIndex = 4;
            this.btNew.Text = "Nowy protokół";
            this.btNew.UseVisualStyleBackColor = true;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // btEdit
            // 
            this.btEdit.Enabled = false;
            this.btEdit.Location = new System.Drawing.Point(155, 403);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(155, 26);
            this.btEdit.TabIndex = 5;
            this.btEdit.Text = "Edycja";
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btResize
            // 
            this.btResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btResize.Location = new System.Drawing.Point(827, -2);
            this.btResize.Name = "btResize";
            this.btResize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btResize.Size = new System.Drawing.Size(28, 23);
            this.btResize.TabIndex = 6;
            this.btResize.Text = "\\/";
            this.btResize.UseVisualStyleBackColor = true;
            this.btResize.Click += new System.EventHandler(this.btResize_Click);
            // 
            // tbCurrentProtocol
            // 
            this.tbCurrentProtocol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCurrentProtocol.Location = new System.Drawing.Point(647, -1);
            this.tbCurrentProtocol.Name = "tbCurrentProtocol";
            this.tbCurrentProtocol.ReadOnly = true;
            this.tbCurrentProtocol.Size = new System.Drawing.Size(182, 21);
            this.tbCurrentProtocol.TabIndex = 7;
            this.tbCurrentProtocol.WordWrap = false;
            // 
            // timerDisableColor
            // 
            this.timerDisableColor.Interval = 1000;
            this.timerDisableColor.Tick += new System.EventHandler(this.timerDisableColor_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabContext);
            this.tabControl1.Controls.Add(this.tabReviews);
            this.tabControl1.Controls.Add(this.tabQueue);
            this.tabControl1.Location = new System.Drawing.Point(-1, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(853, 454);
            this.tabControl1.TabIndex = 8;
            // 
            // tabContext
            // 
            this.tabContext.Controls.Add(this.labKolejkaTransferu2);
            this.tabContext.Controls.Add(this.label3);
            this.tabContext.Controls.Add(this.tbOfflineGroupName);
            this.tabContext.Controls.Add(this.btPracaBezProtokolu);
            this.tabContext.Controls.Add(this.btPrzeniesProtokol);
            this.tabContext.Controls.Add(this.label2);
            this.tabContext.Controls.Add(this.nudRokZestawienia);
            this.tabContext.Controls.Add(this.btKontekstPracyFIltruj);
            this.tabContext.Controls.Add(this.btUsun);
            this.tabContext.Controls.Add(this.gvProtokoly);
            this.tabContext.Controls.Add(this.btNew);
            this.tabContext.Controls.Add(this.btEdit);
            this.tabContext.Location = new System.Drawing.Point(4, 22);
            this.tabContext.Name = "tabContext";
            this.tabContext.Padding = new System.Windows.Forms.Padding(3);
            this.tabContext.Size = new System.Drawing.Size(845, 428);
            this.tabContext.TabIndex = 0;
            this.tabContext.Text = "Kontekst pracy";
            this.tabContext.UseVisualStyleBackColor = true;
            // 
            // labKolejkaTransferu2
            // 
            this.labKolejkaTransferu2.AutoSize = true;
            this.labKolejkaTransferu2.Location = new System.Drawing.Point(309, 10);
            this.labKolejkaTransferu2.Name = "labKolejkaTransferu2";
            this.labKolejkaTransferu2.Size = new System.Drawing.Size(122, 13);
            this.labKolejkaTransferu2.TabIndex = 19;
            this.labKolejkaTransferu2.Text = "Kolejka transferu: 0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(512, 409);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Grupa:";
            // 
            // tbOfflineGroupName
            // 
            this.tbOfflineGroupName.Location = new System.Drawing.Point(559, 405);
            this.tbOfflineGroupName.Name = "tbOfflineGroupName";
            this.tbOfflineGroupName.Size = new System.Drawing.Size(122, 21);
            this.tbOfflineGroupName.TabIndex = 17;
            // 
            // btPracaBezProtokolu
            // 
            this.btPracaBezProtokolu.Location = new System.Drawing.Point(340, 403);
            this.btPracaBezProtokolu.Name = "btPracaBezProtokolu";
            this.btPracaBezProtokolu.Size = new System.Drawing.Size(168, 26);
            this.btPracaBezProtokolu.TabIndex = 16;
            this.btPracaBezProtokolu.Text = "programowanie OFFLINE";
            this.btPracaBezProtokolu.UseVisualStyleBackColor = true;
            this.btPracaBezProtokolu.Click += new System.EventHandler(this.btPracaBezProtokolu_Click);
            // 
            // btPrzeniesProtokol
            // 
            this.btPrzeniesProtokol.Location = new System.Drawing.Point(477, 5);
            this.btPrzeniesProtokol.Name = "btPrzeniesProtokol";
            this.btPrzeniesProtokol.Size = new System.Drawing.Size(365, 22);
            this.btPrzeniesProtokol.TabIndex = 14;
            this.btPrzeniesProtokol.Text = "Wysłano odbiór ręczny, przenieś protokół do zestawień";
            this.btPrzeniesProtokol.UseVisualStyleBackColor = true;
            this.btPrzeniesProtokol.Click += new System.EventHandler(this.btPrzeniesProtokol_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Rok";
            // 
            // nudRokZestawienia
            // 
            this.nudRokZestawienia.Location = new System.Drawing.Point(34, 6);
            this.nudRokZestawienia.Maximum = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.nudRokZestawienia.Minimum = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.nudRokZestawienia.Name = "nudRokZestawienia";
            this.nudRokZestawienia.Size = new System.Drawing.Size(120, 21);
            this.nudRokZestawienia.TabIndex = 12;
            this.nudRokZestawienia.Value = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            // 
            // btKontekstPracyFIltruj
            // 
            this.btKontekstPracyFIltruj.Location = new System.Drawing.Point(160, 5);
            this.btKontekstPracyFIltruj.Name = "btKontekstPracyFIltruj";
            this.btKontekstPracyFIltruj.Size = new System.Drawing.Size(109, 22);
            this.btKontekstPracyFIltruj.TabIndex = 11;
            this.btKontekstPracyFIltruj.Text = "Filtruj";
            this.btKontekstPracyFIltruj.UseVisualStyleBackColor = true;
            this.btKontekstPracyFIltruj.Click += new System.EventHandler(this.btKontekstPracyFIltruj_Click);
            // 
            // btUsun
            // 
            this.btUsun.Location = new System.Drawing.Point(688, 403);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(155, 26);
            this.btUsun.TabIndex = 6;
            this.btUsun.Text = "Usuń";
            this.btUsun.UseVisualStyleBackColor = true;
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // tabReviews
            // 
            this.tabReviews.Controls.Add(this.tbNrDokumentu);
            this.tabReviews.Controls.Add(this.labNrDok);
            this.tabReviews.Controls.Add(this.chDeleted);
            this.tabReviews.Controls.Add(this.label1);
            this.tabReviews.Controls.Add(this.nudRok);
            this.tabReviews.Controls.Add(this.btPrzywroc);
            this.tabReviews.Controls.Add(this.btZapiszXLS);
            this.tabReviews.Controls.Add(this.btWyswietWlasne);
            this.tabReviews.Controls.Add(this.gvZestawienia);
            this.tabReviews.Location = new System.Drawing.Point(4, 22);
            this.tabReviews.Name = "tabReviews";
            this.tabReviews.Padding = new System.Windows.Forms.Padding(3);
            this.tabReviews.Size = new System.Drawing.Size(845, 428);
            this.tabReviews.TabIndex = 1;
            this.tabReviews.Text = "Zestawienia";
            this.tabReviews.UseVisualStyleBackColor = true;
            this.tabReviews.Enter += new System.EventHandler(this.tabReviews_Enter);
            // 
            // tbNrDokumentu
            // 
            this.tbNrDokumentu.Location = new System.Drawing.Point(300, 6);
            this.tbNrDokumentu.Name = "tbNrDokumentu";
            this.tbNrDokumentu.Size = new System.Drawing.Size(100, 21);
            this.tbNrDokumentu.TabIndex = 13;
            // 
            // labNrDok
            // 
            this.labNrDok.AutoSize = true;
            this.labNrDok.Location = new System.Drawing.Point(249, 9);
            this.labNrDok.Name = "labNrDok";
            this.labNrDok.Size = new System.Drawing.Size(45, 13);
            this.labNrDok.TabIndex = 12;
            this.labNrDok.Text = "Nr dok";
            // 
            // chDeleted
            // 
            this.chDeleted.AutoSize = true;
            this.chDeleted.Location = new System.Drawing.Point(412, 9);
            this.chDeleted.Name = "chDeleted";
            this.chDeleted.Size = new System.Drawing.Size(74, 17);
            this.chDeleted.TabIndex = 11;
            this.chDeleted.Text = "usunięte";
            this.chDeleted.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(142, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Rok";
            // 
            // nudRok
            // 
            this.nudRok.Location = new System.Drawing.Point(175, 6);
            this.nudRok.Maximum = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.nudRok.Minimum = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.nudRok.Name = "nudRok";
            this.nudRok.Size = new System.Drawing.Size(66, 21);
            this.nudRok.TabIndex = 9;
            this.nudRok.Value = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            // 
            // btPrzywroc
            // 
            this.btPrzywroc.Location = new System.Drawing.Point(527, 4);
            this.btPrzywroc.Name = "btPrzywroc";
            this.btPrzywroc.Size = new System.Drawing.Size(155, 22);
            this.btPrzywroc.TabIndex = 8;
            this.btPrzywroc.Text = "Przywróć do edycji";
            this.btPrzywroc.UseVisualStyleBackColor = true;
            this.btPrzywroc.Click += new System.EventHandler(this.btPrzywroc_Click);
            // 
            // btZapiszXLS
            // 
            this.btZapiszXLS.Location = new System.Drawing.Point(687, 4);
            this.btZapiszXLS.Name = "btZapiszXLS";
            this.btZapiszXLS.Size = new System.Drawing.Size(155, 22);
            this.btZapiszXLS.TabIndex = 7;
            this.btZapiszXLS.Text = "Zapisz do XLS";
            this.btZapiszXLS.UseVisualStyleBackColor = true;
            this.btZapiszXLS.Click += new System.EventHandler(this.btZapiszXLS_Click);
            // 
            // btWyswietWlasne
            // 
            this.btWyswietWlasne.Location = new System.Drawing.Point(3, 4);
            this.btWyswietWlasne.Name = "btWyswietWlasne";
            this.btWyswietWlasne.Size = new System.Drawing.Size(132, 22);
            this.btWyswietWlasne.TabIndex = 5;
            this.btWyswietWlasne.Text = "Wyświetl";
            this.btWyswietWlasne.UseVisualStyleBackColor = true;
            this.btWyswietWlasne.Click += new System.EventHandler(this.btWyswietWlasne_Click);
            // 
            // gvZestawienia
            // 
            this.gvZestawienia.AllowUserToAddRows = false;
            this.gvZestawienia.AllowUserToDeleteRows = false;
            this.gvZestawienia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvZestawienia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvZestawienia.Location = new System.Drawing.Point(4, 32);
            this.gvZestawienia.Name = "gvZestawienia";
            this.gvZestawienia.ReadOnly = true;
            this.gvZestawienia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvZestawienia.Size = new System.Drawing.Size(838, 393);
            this.gvZestawienia.TabIndex = 4;
            this.gvZestawienia.Click += new System.EventHandler(this.gvZestawienia_Click);
            // 
            // tabQueue
            // 
            this.tabQueue.Controls.Add(this.tbNazwaGrupySzukanie);
            this.tabQueue.Controls.Add(this.label4);
            this.tabQueue.Controls.Add(this.btQueueRefresh);
            this.tabQueue.Controls.Add(this.btDevAddConfig);
            this.tabQueue.Controls.Add(this.labKolejka);
            this.tabQueue.Controls.Add(this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu);
            this.tabQueue.Controls.Add(this.gvKolejka);
            this.tabQueue.Location = new System.Drawing.Point(4, 22);
            this.tabQueue.Name = "tabQueue";
            this.tabQueue.Padding = new System.Windows.Forms.Padding(3);
            this.tabQueue.Size = new System.Drawing.Size(845, 428);
            this.tabQueue.TabIndex = 2;
            this.tabQueue.Text = "Kolejka wysyłki";
            this.tabQueue.UseVisualStyleBackColor = true;
            this.tabQueue.Click += new System.EventHandler(this.tabQueue_Click);
            // 
            // tbNazwaGrupySzukanie
            // 
            this.tbNazwaGrupySzukanie.Location = new System.Drawing.Point(263, 7);
            this.tbNazwaGrupySzukanie.Name = "tbNazwaGrupySzukanie";
            this.tbNazwaGrupySzukanie.Size = new System.Drawing.Size(163, 21);
            this.tbNazwaGrupySzukanie.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(123, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Nazwa grupy zawiera:";
            // 
            // btQueueRefresh
            // 
            this.btQueueRefresh.Location = new System.Drawing.Point(2, 6);
            this.btQueueRefresh.Name = "btQueueRefresh";
            this.btQueueRefresh.Size = new System.Drawing.Size(113, 23);
            this.btQueueRefresh.TabIndex = 18;
            this.btQueueRefresh.Text = "Odśwież";
            this.btQueueRefresh.UseVisualStyleBackColor = true;
            this.btQueueRefresh.Click += new System.EventHandler(this.btQueueRefresh_Click);
            // 
            // btDevAddConfig
            // 
            this.btDevAddConfig.Location = new System.Drawing.Point(2, 32);
            this.btDevAddConfig.Name = "btDevAddConfig";
            this.btDevAddConfig.Size = new System.Drawing.Size(187, 23);
            this.btDevAddConfig.TabIndex = 17;
            this.btDevAddConfig.Text = "dodaj fejkowe wpisy";
            this.btDevAddConfig.UseVisualStyleBackColor = true;
            this.btDevAddConfig.Visible = false;
            this.btDevAddConfig.Click += new System.EventHandler(this.btDevAddConfig_Click);
            // 
            // labKolejka
            // 
            this.labKolejka.AutoSize = true;
            this.labKolejka.Location = new System.Drawing.Point(254, 37);
            this.labKolejka.Name = "labKolejka";
            this.labKolejka.Size = new System.Drawing.Size(122, 13);
            this.labKolejka.TabIndex = 16;
            this.labKolejka.Text = "Kolejka transferu: 0";
            // 
            // btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu
            // 
            this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu.Location = new System.Drawing.Point(432, 6);
            this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu.Name = "btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu";
            this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu.Size = new System.Drawing.Size(409, 23);
            this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu.TabIndex = 7;
            this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu.Text = "Przypisz rekordy zaznaczonej grupy do aktualnego protokołu";
            this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu.UseVisualStyleBackColor = true;
            this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu.Click += new System.EventHandler(this.btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu_Click);
            // 
            // gvKolejka
            // 
            this.gvKolejka.AllowUserToAddRows = false;
            this.gvKolejka.AllowUserToDeleteRows = false;
            this.gvKolejka.Anchor = (System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvKolejka.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvKolejka.Location = new System.Drawing.Point(3, 60);
            this.gvKolejka.Name = "gvKolejka";
            this.gvKolejka.ReadOnly = true;
            this.gvKolejka.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvKolejka.Size = new System.Drawing.Size(838, 365);
            this.gvKolejka.TabIndex = 5;
            // 
            // timerKolejkaTransferu
            // 
            this.timerKolejkaTransferu.Enabled = true;
            this.timerKolejkaTransferu.Interval = 1000;
            this.timerKolejkaTransferu.Tick += new System.EventHandler(this.timerKolejkaTransferu_Tick);
            // 
            // btAlarm
            // 
            this.btAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlarm.BackColor = System.Drawing.Color.White;
            this.btAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlarm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btAlarm.ForeColor = System.Drawing.Color.Red;
            this.btAlarm.Location = new System.Drawing.Point(620, -2);
            this.btAlarm.Name = "btAlarm";
            this.btAlarm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btAlarm.Size = new System.Drawing.Size(28, 22);
            this.btAlarm.TabIndex = 9;
            this.btAlarm.Text = "!";
            this.btAlarm.UseVisualStyleBackColor = false;
            // 
            // ProtocolManagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btAlarm);
            this.Controls.Add(this.tbCurrentProtocol);
            this.Controls.Add(this.btResize);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "ProtocolManagerControl";
            this.Size = new System.Drawing.Size(853, 456);
            this.Load += new System.EventHandler(this.ProtocolManagerControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvProtokoly)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabContext.ResumeLayout(false);
            this.tabContext.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRokZestawienia)).EndInit();
            this.tabReviews.ResumeLayout(false);
            this.tabReviews.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZestawienia)).EndInit();
            this.tabQueue.ResumeLayout(false);
            this.tabQueue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvKolejka)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView gvProtokoly;
        private System.Windows.Forms.Button btNew;
        private System.Windows.Forms.Button btEdit;
        private System.Windows.Forms.Button btResize;
        private System.Windows.Forms.TextBox tbCurrentProtocol;
        private System.Windows.Forms.Timer timerDisableColor;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabContext;
        private System.Windows.Forms.TabPage tabReviews;
        private System.Windows.Forms.Button btWyswietWlasne;
        public System.Windows.Forms.DataGridView gvZestawienia;
        private System.Windows.Forms.Button btZapiszXLS;
        private System.Windows.Forms.Button btPrzywroc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudRok;
        private System.Windows.Forms.CheckBox chDeleted;
        private System.Windows.Forms.Button btUsun;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudRokZestawienia;
        private System.Windows.Forms.Button btKontekstPracyFIltruj;
        private System.Windows.Forms.Button btPrzeniesProtokol;
        private System.Windows.Forms.TextBox tbNrDokumentu;
        private System.Windows.Forms.Label labNrDok;
        private System.Windows.Forms.Timer timerKolejkaTransferu;
        private System.Windows.Forms.Button btPracaBezProtokolu;
        private System.Windows.Forms.TabPage tabQueue;
        public System.Windows.Forms.DataGridView gvKolejka;
        private System.Windows.Forms.Button btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbOfflineGroupName;
        private System.Windows.Forms.Label labKolejka;
        private System.Windows.Forms.Button btDevAddConfig;
        private System.Windows.Forms.Button btQueueRefresh;
        private System.Windows.Forms.Label labKolejkaTransferu2;
        private System.Windows.Forms.Button btAlarm;
        private System.Windows.Forms.TextBox tbNazwaGrupySzukanie;
        private System.Windows.Forms.Label label4;
    }
}
