namespace ObreBex
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.frmMainMenu = new System.Windows.Forms.MenuStrip();
            this.miSportsGameMain = new System.Windows.Forms.ToolStripMenuItem();
            this.vybratSportovníHryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zvoleneSportovniHryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editaceSportovnichHerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kategorieSkupinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sportovníHryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vytvořitNovéSportovníHryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seznamSportovníchHerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vypravyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novaVypravaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.správaVýpravToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiskČlenůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sportovciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novýSportovecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.správaSportovcůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiskSportovcůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importSportovcuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disciplinyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novaDisciplinaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seznamDisciplinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.přepočítatVýsledkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.novýTypDisciplínyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seznamTypůDisciplínToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiskoveSestavyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pevnéSestavyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nejlepšíSportovciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.celkováVýsledkováListinaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uživatelskéSestavyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seznamSestavToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seznamSestavToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.podpurneNastrojeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generátorRodnýchČíselToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.přepočetKategoriíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zálohováníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.napovedaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oAplikaciToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelDatabase = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelFull = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCopyRight = new System.Windows.Forms.ToolStripStatusLabel();
            this.frmMainMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmMainMenu
            // 
            this.frmMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSportsGameMain,
            this.vypravyToolStripMenuItem,
            this.sportovciToolStripMenuItem,
            this.disciplinyToolStripMenuItem,
            this.tiskoveSestavyToolStripMenuItem,
            this.podpurneNastrojeToolStripMenuItem,
            this.windowListToolStripMenuItem,
            this.napovedaToolStripMenuItem});
            this.frmMainMenu.Location = new System.Drawing.Point(0, 0);
            this.frmMainMenu.MdiWindowListItem = this.windowListToolStripMenuItem;
            this.frmMainMenu.Name = "frmMainMenu";
            this.frmMainMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.frmMainMenu.Size = new System.Drawing.Size(1153, 28);
            this.frmMainMenu.TabIndex = 1;
            this.frmMainMenu.Text = "menuStrip1";
            // 
            // miSportsGameMain
            // 
            this.miSportsGameMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vybratSportovníHryToolStripMenuItem,
            this.zvoleneSportovniHryToolStripMenuItem,
            this.sportovníHryToolStripMenuItem});
            this.miSportsGameMain.Name = "miSportsGameMain";
            this.miSportsGameMain.Size = new System.Drawing.Size(109, 24);
            this.miSportsGameMain.Text = "Sportovní hry";
            // 
            // vybratSportovníHryToolStripMenuItem
            // 
            this.vybratSportovníHryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vybratSportovníHryToolStripMenuItem.Image")));
            this.vybratSportovníHryToolStripMenuItem.Name = "vybratSportovníHryToolStripMenuItem";
            this.vybratSportovníHryToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.vybratSportovníHryToolStripMenuItem.Text = "Zvolit sportovní hry";
            this.vybratSportovníHryToolStripMenuItem.Click += new System.EventHandler(this.vybratSportovníHryToolStripMenuItem_Click);
            // 
            // zvoleneSportovniHryToolStripMenuItem
            // 
            this.zvoleneSportovniHryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editaceSportovnichHerToolStripMenuItem,
            this.kategorieSkupinToolStripMenuItem});
            this.zvoleneSportovniHryToolStripMenuItem.Enabled = false;
            this.zvoleneSportovniHryToolStripMenuItem.Name = "zvoleneSportovniHryToolStripMenuItem";
            this.zvoleneSportovniHryToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.zvoleneSportovniHryToolStripMenuItem.Text = "Aktuální sportovní hry";
            // 
            // editaceSportovnichHerToolStripMenuItem
            // 
            this.editaceSportovnichHerToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Properties;
            this.editaceSportovnichHerToolStripMenuItem.Name = "editaceSportovnichHerToolStripMenuItem";
            this.editaceSportovnichHerToolStripMenuItem.Size = new System.Drawing.Size(189, 24);
            this.editaceSportovnichHerToolStripMenuItem.Text = "Vlastnosti";
            this.editaceSportovnichHerToolStripMenuItem.Click += new System.EventHandler(this.editaceSportovnichHerToolStripMenuItem_Click);
            // 
            // kategorieSkupinToolStripMenuItem
            // 
            this.kategorieSkupinToolStripMenuItem.Image = global::ObreBex.Properties.Resources.EditForm;
            this.kategorieSkupinToolStripMenuItem.Name = "kategorieSkupinToolStripMenuItem";
            this.kategorieSkupinToolStripMenuItem.Size = new System.Drawing.Size(189, 24);
            this.kategorieSkupinToolStripMenuItem.Text = "Kategorie skupin";
            this.kategorieSkupinToolStripMenuItem.Click += new System.EventHandler(this.kategorieSkupinToolStripMenuItem_Click);
            // 
            // sportovníHryToolStripMenuItem
            // 
            this.sportovníHryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vytvořitNovéSportovníHryToolStripMenuItem,
            this.seznamSportovníchHerToolStripMenuItem});
            this.sportovníHryToolStripMenuItem.Name = "sportovníHryToolStripMenuItem";
            this.sportovníHryToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.sportovníHryToolStripMenuItem.Text = "Sportovní hry";
            // 
            // vytvořitNovéSportovníHryToolStripMenuItem
            // 
            this.vytvořitNovéSportovníHryToolStripMenuItem.Image = global::ObreBex.Properties.Resources.NewDocument2;
            this.vytvořitNovéSportovníHryToolStripMenuItem.Name = "vytvořitNovéSportovníHryToolStripMenuItem";
            this.vytvořitNovéSportovníHryToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            this.vytvořitNovéSportovníHryToolStripMenuItem.Text = "Vytvořit nové sportovní hry";
            this.vytvořitNovéSportovníHryToolStripMenuItem.Click += new System.EventHandler(this.vytvořitNovéSportovníHryToolStripMenuItem_Click);
            // 
            // seznamSportovníchHerToolStripMenuItem
            // 
            this.seznamSportovníchHerToolStripMenuItem.Image = global::ObreBex.Properties.Resources.EditForm;
            this.seznamSportovníchHerToolStripMenuItem.Name = "seznamSportovníchHerToolStripMenuItem";
            this.seznamSportovníchHerToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            this.seznamSportovníchHerToolStripMenuItem.Text = "Seznam sportovních her";
            this.seznamSportovníchHerToolStripMenuItem.Click += new System.EventHandler(this.seznamSportovníchHerToolStripMenuItem_Click);
            // 
            // vypravyToolStripMenuItem
            // 
            this.vypravyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novaVypravaToolStripMenuItem,
            this.správaVýpravToolStripMenuItem,
            this.tiskČlenůToolStripMenuItem});
            this.vypravyToolStripMenuItem.Enabled = false;
            this.vypravyToolStripMenuItem.Name = "vypravyToolStripMenuItem";
            this.vypravyToolStripMenuItem.Size = new System.Drawing.Size(73, 24);
            this.vypravyToolStripMenuItem.Text = "&Výpravy";
            this.vypravyToolStripMenuItem.Click += new System.EventHandler(this.vypravyToolStripMenuItem_Click);
            // 
            // novaVypravaToolStripMenuItem
            // 
            this.novaVypravaToolStripMenuItem.Image = global::ObreBex.Properties.Resources.NewDocument2;
            this.novaVypravaToolStripMenuItem.Name = "novaVypravaToolStripMenuItem";
            this.novaVypravaToolStripMenuItem.Size = new System.Drawing.Size(170, 24);
            this.novaVypravaToolStripMenuItem.Text = "Nová výprava";
            this.novaVypravaToolStripMenuItem.Click += new System.EventHandler(this.novaVypravaToolStripMenuItem_Click);
            // 
            // správaVýpravToolStripMenuItem
            // 
            this.správaVýpravToolStripMenuItem.Image = global::ObreBex.Properties.Resources.EditForm;
            this.správaVýpravToolStripMenuItem.Name = "správaVýpravToolStripMenuItem";
            this.správaVýpravToolStripMenuItem.Size = new System.Drawing.Size(170, 24);
            this.správaVýpravToolStripMenuItem.Text = "Správa výprav";
            this.správaVýpravToolStripMenuItem.Click += new System.EventHandler(this.správaVýpravToolStripMenuItem_Click);
            // 
            // tiskČlenůToolStripMenuItem
            // 
            this.tiskČlenůToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Print;
            this.tiskČlenůToolStripMenuItem.Name = "tiskČlenůToolStripMenuItem";
            this.tiskČlenůToolStripMenuItem.Size = new System.Drawing.Size(170, 24);
            this.tiskČlenůToolStripMenuItem.Text = "Tisk členů";
            this.tiskČlenůToolStripMenuItem.Click += new System.EventHandler(this.tiskClenuToolStripMenuItem_Click);
            // 
            // sportovciToolStripMenuItem
            // 
            this.sportovciToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novýSportovecToolStripMenuItem,
            this.správaSportovcůToolStripMenuItem,
            this.tiskSportovcůToolStripMenuItem,
            this.importSportovcuToolStripMenuItem});
            this.sportovciToolStripMenuItem.Enabled = false;
            this.sportovciToolStripMenuItem.Name = "sportovciToolStripMenuItem";
            this.sportovciToolStripMenuItem.Size = new System.Drawing.Size(84, 24);
            this.sportovciToolStripMenuItem.Text = "&Sportovci";
            // 
            // novýSportovecToolStripMenuItem
            // 
            this.novýSportovecToolStripMenuItem.Image = global::ObreBex.Properties.Resources.NewDocument;
            this.novýSportovecToolStripMenuItem.Name = "novýSportovecToolStripMenuItem";
            this.novýSportovecToolStripMenuItem.Size = new System.Drawing.Size(266, 24);
            this.novýSportovecToolStripMenuItem.Text = "Nový sportovec";
            this.novýSportovecToolStripMenuItem.Click += new System.EventHandler(this.novýSportovecToolStripMenuItem_Click);
            // 
            // správaSportovcůToolStripMenuItem
            // 
            this.správaSportovcůToolStripMenuItem.Image = global::ObreBex.Properties.Resources.EditForm;
            this.správaSportovcůToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.správaSportovcůToolStripMenuItem.Name = "správaSportovcůToolStripMenuItem";
            this.správaSportovcůToolStripMenuItem.Size = new System.Drawing.Size(266, 24);
            this.správaSportovcůToolStripMenuItem.Text = "Správa sportovců";
            this.správaSportovcůToolStripMenuItem.Click += new System.EventHandler(this.správaSportovcůToolStripMenuItem_Click);
            // 
            // tiskSportovcůToolStripMenuItem
            // 
            this.tiskSportovcůToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Print;
            this.tiskSportovcůToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tiskSportovcůToolStripMenuItem.Name = "tiskSportovcůToolStripMenuItem";
            this.tiskSportovcůToolStripMenuItem.Size = new System.Drawing.Size(266, 24);
            this.tiskSportovcůToolStripMenuItem.Text = "Tisk sportovců";
            this.tiskSportovcůToolStripMenuItem.Click += new System.EventHandler(this.tiskSportovcůToolStripMenuItem_Click);
            // 
            // importSportovcuToolStripMenuItem
            // 
            this.importSportovcuToolStripMenuItem.Image = global::ObreBex.Properties.Resources.TableHS;
            this.importSportovcuToolStripMenuItem.Name = "importSportovcuToolStripMenuItem";
            this.importSportovcuToolStripMenuItem.Size = new System.Drawing.Size(266, 24);
            this.importSportovcuToolStripMenuItem.Text = "Hromadné zadání sportovců";
            this.importSportovcuToolStripMenuItem.Click += new System.EventHandler(this.importSportovcuToolStripMenuItem_Click);
            // 
            // disciplinyToolStripMenuItem
            // 
            this.disciplinyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novaDisciplinaToolStripMenuItem,
            this.seznamDisciplinToolStripMenuItem,
            this.přepočítatVýsledkyToolStripMenuItem,
            this.toolStripSeparator1,
            this.novýTypDisciplínyToolStripMenuItem,
            this.seznamTypůDisciplínToolStripMenuItem});
            this.disciplinyToolStripMenuItem.Enabled = false;
            this.disciplinyToolStripMenuItem.Name = "disciplinyToolStripMenuItem";
            this.disciplinyToolStripMenuItem.Size = new System.Drawing.Size(85, 24);
            this.disciplinyToolStripMenuItem.Text = "&Disciplíny";
            // 
            // novaDisciplinaToolStripMenuItem
            // 
            this.novaDisciplinaToolStripMenuItem.Image = global::ObreBex.Properties.Resources.NewDocument;
            this.novaDisciplinaToolStripMenuItem.Name = "novaDisciplinaToolStripMenuItem";
            this.novaDisciplinaToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.novaDisciplinaToolStripMenuItem.Text = "Nová disciplína";
            this.novaDisciplinaToolStripMenuItem.Click += new System.EventHandler(this.novaDisciplinaToolStripMenuItem_Click);
            // 
            // seznamDisciplinToolStripMenuItem
            // 
            this.seznamDisciplinToolStripMenuItem.Image = global::ObreBex.Properties.Resources.EditForm;
            this.seznamDisciplinToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.seznamDisciplinToolStripMenuItem.Name = "seznamDisciplinToolStripMenuItem";
            this.seznamDisciplinToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.seznamDisciplinToolStripMenuItem.Text = "Seznam disciplín";
            this.seznamDisciplinToolStripMenuItem.Click += new System.EventHandler(this.seznamDisciplinToolStripMenuItem_Click);
            // 
            // přepočítatVýsledkyToolStripMenuItem
            // 
            this.přepočítatVýsledkyToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Gear1;
            this.přepočítatVýsledkyToolStripMenuItem.Name = "přepočítatVýsledkyToolStripMenuItem";
            this.přepočítatVýsledkyToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.přepočítatVýsledkyToolStripMenuItem.Text = "Přepočítat výsledky";
            this.přepočítatVýsledkyToolStripMenuItem.Click += new System.EventHandler(this.prepocitatVysledkyToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(219, 6);
            // 
            // novýTypDisciplínyToolStripMenuItem
            // 
            this.novýTypDisciplínyToolStripMenuItem.Image = global::ObreBex.Properties.Resources.NewDocument;
            this.novýTypDisciplínyToolStripMenuItem.Name = "novýTypDisciplínyToolStripMenuItem";
            this.novýTypDisciplínyToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.novýTypDisciplínyToolStripMenuItem.Text = "Nový typ disciplíny";
            this.novýTypDisciplínyToolStripMenuItem.Click += new System.EventHandler(this.novýTypDisciplínyToolStripMenuItem_Click);
            // 
            // seznamTypůDisciplínToolStripMenuItem
            // 
            this.seznamTypůDisciplínToolStripMenuItem.Image = global::ObreBex.Properties.Resources.EditForm;
            this.seznamTypůDisciplínToolStripMenuItem.Name = "seznamTypůDisciplínToolStripMenuItem";
            this.seznamTypůDisciplínToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.seznamTypůDisciplínToolStripMenuItem.Text = "Seznam typů disciplín";
            this.seznamTypůDisciplínToolStripMenuItem.Click += new System.EventHandler(this.seznamTypůDisciplínToolStripMenuItem_Click);
            // 
            // tiskoveSestavyToolStripMenuItem
            // 
            this.tiskoveSestavyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pevnéSestavyToolStripMenuItem,
            this.uživatelskéSestavyToolStripMenuItem,
            this.seznamSestavToolStripMenuItem1});
            this.tiskoveSestavyToolStripMenuItem.Enabled = false;
            this.tiskoveSestavyToolStripMenuItem.Name = "tiskoveSestavyToolStripMenuItem";
            this.tiskoveSestavyToolStripMenuItem.Size = new System.Drawing.Size(121, 24);
            this.tiskoveSestavyToolStripMenuItem.Text = "&Tiskové sestavy";
            // 
            // pevnéSestavyToolStripMenuItem
            // 
            this.pevnéSestavyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nejlepšíSportovciToolStripMenuItem,
            this.celkováVýsledkováListinaToolStripMenuItem});
            this.pevnéSestavyToolStripMenuItem.Name = "pevnéSestavyToolStripMenuItem";
            this.pevnéSestavyToolStripMenuItem.Size = new System.Drawing.Size(203, 24);
            this.pevnéSestavyToolStripMenuItem.Text = "Pevné sestavy";
            // 
            // nejlepšíSportovciToolStripMenuItem
            // 
            this.nejlepšíSportovciToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Print;
            this.nejlepšíSportovciToolStripMenuItem.Name = "nejlepšíSportovciToolStripMenuItem";
            this.nejlepšíSportovciToolStripMenuItem.Size = new System.Drawing.Size(249, 24);
            this.nejlepšíSportovciToolStripMenuItem.Text = "Nejlepší sportovci";
            this.nejlepšíSportovciToolStripMenuItem.Click += new System.EventHandler(this.nejlepsiSportovciToolStripMenuItem_Click);
            // 
            // celkováVýsledkováListinaToolStripMenuItem
            // 
            this.celkováVýsledkováListinaToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Print;
            this.celkováVýsledkováListinaToolStripMenuItem.Name = "celkováVýsledkováListinaToolStripMenuItem";
            this.celkováVýsledkováListinaToolStripMenuItem.Size = new System.Drawing.Size(249, 24);
            this.celkováVýsledkováListinaToolStripMenuItem.Text = "Celková výsledková listina";
            this.celkováVýsledkováListinaToolStripMenuItem.Click += new System.EventHandler(this.celkovaVysledkovaListinaToolStripMenuItem_Click);
            // 
            // uživatelskéSestavyToolStripMenuItem
            // 
            this.uživatelskéSestavyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seznamSestavToolStripMenuItem});
            this.uživatelskéSestavyToolStripMenuItem.Name = "uživatelskéSestavyToolStripMenuItem";
            this.uživatelskéSestavyToolStripMenuItem.Size = new System.Drawing.Size(203, 24);
            this.uživatelskéSestavyToolStripMenuItem.Text = "Uživatelské sestavy";
            this.uživatelskéSestavyToolStripMenuItem.Visible = false;
            // 
            // seznamSestavToolStripMenuItem
            // 
            this.seznamSestavToolStripMenuItem.Name = "seznamSestavToolStripMenuItem";
            this.seznamSestavToolStripMenuItem.Size = new System.Drawing.Size(174, 24);
            this.seznamSestavToolStripMenuItem.Text = "Seznam sestav";
            // 
            // seznamSestavToolStripMenuItem1
            // 
            this.seznamSestavToolStripMenuItem1.Image = global::ObreBex.Properties.Resources.Print;
            this.seznamSestavToolStripMenuItem1.Name = "seznamSestavToolStripMenuItem1";
            this.seznamSestavToolStripMenuItem1.Size = new System.Drawing.Size(203, 24);
            this.seznamSestavToolStripMenuItem1.Text = "Seznam sestav";
            this.seznamSestavToolStripMenuItem1.Click += new System.EventHandler(this.seznamSestavToolStripMenuItem1_Click);
            // 
            // podpurneNastrojeToolStripMenuItem
            // 
            this.podpurneNastrojeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generátorRodnýchČíselToolStripMenuItem,
            this.přepočetKategoriíToolStripMenuItem,
            this.zálohováníToolStripMenuItem});
            this.podpurneNastrojeToolStripMenuItem.Enabled = false;
            this.podpurneNastrojeToolStripMenuItem.Name = "podpurneNastrojeToolStripMenuItem";
            this.podpurneNastrojeToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.podpurneNastrojeToolStripMenuItem.Text = "Podpůrné nástroje";
            // 
            // generátorRodnýchČíselToolStripMenuItem
            // 
            this.generátorRodnýchČíselToolStripMenuItem.Name = "generátorRodnýchČíselToolStripMenuItem";
            this.generátorRodnýchČíselToolStripMenuItem.Size = new System.Drawing.Size(234, 24);
            this.generátorRodnýchČíselToolStripMenuItem.Text = "Generátor rodných čísel";
            this.generátorRodnýchČíselToolStripMenuItem.Click += new System.EventHandler(this.generatorRodnychCíselToolStripMenuItem_Click);
            // 
            // přepočetKategoriíToolStripMenuItem
            // 
            this.přepočetKategoriíToolStripMenuItem.Name = "přepočetKategoriíToolStripMenuItem";
            this.přepočetKategoriíToolStripMenuItem.Size = new System.Drawing.Size(234, 24);
            this.přepočetKategoriíToolStripMenuItem.Text = "Přepočet kategorií";
            this.přepočetKategoriíToolStripMenuItem.Click += new System.EventHandler(this.prepocetKategoriíToolStripMenuItem_Click);
            // 
            // zálohováníToolStripMenuItem
            // 
            this.zálohováníToolStripMenuItem.Name = "zálohováníToolStripMenuItem";
            this.zálohováníToolStripMenuItem.Size = new System.Drawing.Size(234, 24);
            this.zálohováníToolStripMenuItem.Text = "Zálohování - NTBackup";
            this.zálohováníToolStripMenuItem.Click += new System.EventHandler(this.zalohovaniToolStripMenuItem_Click);
            // 
            // windowListToolStripMenuItem
            // 
            this.windowListToolStripMenuItem.Name = "windowListToolStripMenuItem";
            this.windowListToolStripMenuItem.Size = new System.Drawing.Size(117, 24);
            this.windowListToolStripMenuItem.Text = "Otevřená okna";
            // 
            // napovedaToolStripMenuItem
            // 
            this.napovedaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nápovědaToolStripMenuItem,
            this.oAplikaciToolStripMenuItem1});
            this.napovedaToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Help;
            this.napovedaToolStripMenuItem.Name = "napovedaToolStripMenuItem";
            this.napovedaToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.napovedaToolStripMenuItem.Size = new System.Drawing.Size(106, 24);
            this.napovedaToolStripMenuItem.Text = "Nápověda";
            this.napovedaToolStripMenuItem.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(147, 24);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            this.nápovědaToolStripMenuItem.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click_1);
            // 
            // oAplikaciToolStripMenuItem1
            // 
            this.oAplikaciToolStripMenuItem1.Name = "oAplikaciToolStripMenuItem1";
            this.oAplikaciToolStripMenuItem1.Size = new System.Drawing.Size(147, 24);
            this.oAplikaciToolStripMenuItem1.Text = "O aplikaci";
            this.oAplikaciToolStripMenuItem1.Click += new System.EventHandler(this.oAplikaciToolStripMenuItem1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelDatabase,
            this.toolStripStatusLabelFull,
            this.toolStripStatusLabelCopyRight});
            this.statusStrip1.Location = new System.Drawing.Point(0, 641);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1153, 25);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelDatabase
            // 
            this.toolStripStatusLabelDatabase.Name = "toolStripStatusLabelDatabase";
            this.toolStripStatusLabelDatabase.Size = new System.Drawing.Size(73, 20);
            this.toolStripStatusLabelDatabase.Text = "Databáze";
            // 
            // toolStripStatusLabelFull
            // 
            this.toolStripStatusLabelFull.Name = "toolStripStatusLabelFull";
            this.toolStripStatusLabelFull.Size = new System.Drawing.Size(930, 20);
            this.toolStripStatusLabelFull.Spring = true;
            // 
            // toolStripStatusLabelCopyRight
            // 
            this.toolStripStatusLabelCopyRight.Name = "toolStripStatusLabelCopyRight";
            this.toolStripStatusLabelCopyRight.Size = new System.Drawing.Size(130, 20);
            this.toolStripStatusLabelCopyRight.Text = "Jan Novák - 2014";
            this.toolStripStatusLabelCopyRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 666);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.frmMainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.frmMainMenu;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObreBex";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.frmMainMenu.ResumeLayout(false);
            this.frmMainMenu.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip frmMainMenu;
        private System.Windows.Forms.ToolStripMenuItem miSportsGameMain;
        private System.Windows.Forms.ToolStripMenuItem podpurneNastrojeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem napovedaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vybratSportovníHryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vypravyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disciplinyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiskoveSestavyToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem pevnéSestavyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uživatelskéSestavyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sportovciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem správaSportovcůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiskSportovcůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem správaVýpravToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novýSportovecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zvoleneSportovniHryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novaDisciplinaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seznamDisciplinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novaVypravaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editaceSportovnichHerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seznamTypůDisciplínToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem novýTypDisciplínyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generátorRodnýchČíselToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nejlepšíSportovciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem celkováVýsledkováListinaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seznamSestavToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seznamSestavToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem přepočetKategoriíToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDatabase;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelFull;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCopyRight;
        private System.Windows.Forms.ToolStripMenuItem tiskČlenůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zálohováníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem přepočítatVýsledkyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kategorieSkupinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importSportovcuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oAplikaciToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sportovníHryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seznamSportovníchHerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vytvořitNovéSportovníHryToolStripMenuItem;
    }
}
