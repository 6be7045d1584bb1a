namespace ObreBex.Help
{
    partial class frmHelp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.BackColor = System.Drawing.SystemColors.Window;
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.Location = new System.Drawing.Point(0, 0);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(600, 450);
            this.txtHelp.TabIndex = 0;
            this.txtHelp.Text = "NÁPOVĚDA K PROGRAMU ObreBex\r\n\r\n1. Sportovní hry\r\nPo spuštění program nabídne výběr sportovních her. Zvolte hry a stiskněte Vybrat; teprve pak se zpřístupní ostatní nabídky. Nové hry vytvoříte v nabídce Sportovní hry - Sportovní hry - Vytvořit nové sportovní hry (název, popis, místo konání, termín konání a datum, ke kterému se počítá věk sportovců). Jiné hry zvolíte kdykoli přes Sportovní hry - Zvolit sportovní hry. Vlastnosti zvolených her upravíte v nabídce Aktuální sportovní hry - Vlastnosti, kategorie věkových skupin v Aktuální sportovní hry - Kategorie skupin.\r\n\r\n2. Výpravy\r\nV nabídce Výpravy založte výpravy (země, kluby), které se her účastní.\r\n\r\n3. Sportovci\r\nV nabídce Sportovci zadejte sportovce jednotlivě nebo hromadně. Z rodného čísla se určí pohlaví a věk a podle něj věková kategorie.\r\n\r\n4. Disciplíny\r\nNejprve založte typy disciplín (Nový typ disciplíny, Seznam typů disciplín), potom disciplíny. K disciplíně přihlaste sportovce nebo družstva a zadejte jejich výkony (pokusy). Body se spočítají podle pořadí; volba Přepočítat výsledky je přepočítá ve všech disciplínách.\r\n\r\n5. Tiskové sestavy\r\nStartovní a výsledkové listiny disciplín, nejlepší sportovci a celková výsledková listina výprav se zobrazí v okně tisku, odkud je lze vytisknout nebo uložit jako PDF. Vlastní sestavy připravíte v Uživatelské sestavy - Seznam sestav.\r\n\r\n6. Podpůrné nástroje\r\nGenerátor rodných čísel, přepočet kategorií sportovců a zálohování databáze do souboru (Zálohování).\r\n\r\nOtevřená okna přepínáte v nabídce Otevřená okna.";
            // 
            // frmHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.txtHelp);
            this.Name = "frmHelp";
            this.Text = "Nápověda";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtHelp;
    }
}
