using System;
using System.Linq;
using VeldaLin.Data.XPO;
namespace VeldaLin.Verwaltung.Controls {
    internal class ctrlAusleihzahlen : System.Windows.Forms.UserControl {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ctrlAusleihzahlen() {
            InitializeComponent();
            this.lblJanuar.Text = string.Format( "Januar {0}:", DateTime.Now.Year );
            this.lblFebruar.Text = string.Format( "Februar {0}:", DateTime.Now.Year );
            this.lblMaerz.Text = string.Format( "März {0}:", DateTime.Now.Year );
            this.lblApril.Text = string.Format( "April {0}:", DateTime.Now.Year );
            this.lblMai.Text = string.Format( "Mai {0}:", DateTime.Now.Year );
            this.lblJuni.Text = string.Format( "Juni {0}:", DateTime.Now.Year );
            this.lblJuli.Text = string.Format( "Juli {0}:", DateTime.Now.Year );
            this.lblAugust.Text = string.Format( "August {0}:", DateTime.Now.Year );
            this.lblSeptember.Text = string.Format( "September {0}:", DateTime.Now.Year );
            this.lblOktober.Text = string.Format( "Oktober {0}:", DateTime.Now.Year );
            this.lblNovember.Text = string.Format( "November {0}:", DateTime.Now.Year );
            this.lblDezember.Text = string.Format( "Dezember {0}:", DateTime.Now.Year );
        }

        public void DisplayData( dboBook Medium ) {
            this.txtAusleihenInsgesamt.Text = string.Format( "{0} Ausleihen", Medium.AnzahlAusleihen );
            this.txtAusleihen2010.Text = string.Format( "{0} Ausleihen", Medium.AnzahlAusleihen2010 );
            this.txtAusleihen2011.Text = string.Format( "{0} Ausleihen", Medium.AnzahlAusleihen2011 );
            this.txtAusleihen2012.Text = string.Format( "{0} Ausleihen", Medium.AnzahlAusleihen2012 );
            this.txtAusleihen2013.Text = string.Format( "{0} Ausleihen", Medium.AnzahlAusleihen2013 );
            this.txtAusleihen2014.Text = string.Format( "{0} Ausleihen", Medium.AnzahlAusleihen2014 );
            this.txtAusleihen2015.Text = string.Format( "{0} Ausleihen", Medium.AnzahlAusleihen2015 );
            this.txtAusleihen2016.Text = string.Format( "{0} Ausleihen", Medium.AnzahlAusleihen2016 );
            this.txtAusleihen2017.Text = string.Format( "{0} Ausleihen", Medium.AnzahlAusleihen2017 );
            this.txtAusleihen2018.Text = string.Format( "{0} Ausleihen", Medium.AnzahlAusleihen2018 );

            this.txtAusleihenJanuar.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 1 ) );
            this.txtAusleihenFebruar.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 2 ) );
            this.txtAusleihenMaerz.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 3 ) );
            this.txtAusleihenApril.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 4 ) );
            this.txtAusleihenMai.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 5 ) );
            this.txtAusleihenJuni.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 6 ) );
            this.txtAusleihenJuli.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 7 ) );
            this.txtAusleihenAugust.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 8 ) );
            this.txtAusleihenSeptember.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 9 ) );
            this.txtAusleihenOktober.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 10 ) );
            this.txtAusleihenNovember.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 11 ) );
            this.txtAusleihenDezember.Text = string.Format( "{0} Ausleihen", Medium.Historie.Count( p => p.AusleiheVon.Year == DateTime.Now.Year && p.AusleiheVon.Month == 12 ) );
        }

        public void DisplayData( dboLeiher Leiher ) {
            this.txtAusleihenInsgesamt.Text = string.Format( "{0} Ausleihen", Leiher.AnzahlAusleihen );
            this.txtAusleihen2010.Text = string.Format( "{0} Ausleihen", Leiher.AnzahlAusleihen2010 );
            this.txtAusleihen2011.Text = string.Format( "{0} Ausleihen", Leiher.AnzahlAusleihen2011 );
            this.txtAusleihen2012.Text = string.Format( "{0} Ausleihen", Leiher.AnzahlAusleihen2012 );
            this.txtAusleihen2013.Text = string.Format( "{0} Ausleihen", Leiher.AnzahlAusleihen2013 );
            this.txtAusleihen2014.Text = string.Format( "{0} Ausleihen", Leiher.AnzahlAusleihen2014 );
            this.txtAusleihen2015.Text = string.Format( "{0} Ausleihen", Leiher.AnzahlAusleihen2015 );
            this.txtAusleihen2016.Text = string.Format( "{0} Ausleihen", Leiher.AnzahlAusleihen2016 );
            this.txtAusleihen2017.Text = string.Format( "{0} Ausleihen", Leiher.AnzahlAusleihen2017 );
            this.txtAusleihen2018.Text = string.Format( "{0} Ausleihen", Leiher.AnzahlAusleihen2018 );
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txtAusleihenDezember = new DevExpress.XtraEditors.TextEdit();
            this.lblDezember = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenOktober = new DevExpress.XtraEditors.TextEdit();
            this.lblOktober = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenNovember = new DevExpress.XtraEditors.TextEdit();
            this.lblNovember = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenSeptember = new DevExpress.XtraEditors.TextEdit();
            this.lblSeptember = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenAugust = new DevExpress.XtraEditors.TextEdit();
            this.lblAugust = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenJuni = new DevExpress.XtraEditors.TextEdit();
            this.lblJuni = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenApril = new DevExpress.XtraEditors.TextEdit();
            this.lblApril = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenFebruar = new DevExpress.XtraEditors.TextEdit();
            this.lblFebruar = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenJuli = new DevExpress.XtraEditors.TextEdit();
            this.lblJuli = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenMai = new DevExpress.XtraEditors.TextEdit();
            this.lblMai = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenMaerz = new DevExpress.XtraEditors.TextEdit();
            this.lblMaerz = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenJanuar = new DevExpress.XtraEditors.TextEdit();
            this.lblJanuar = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihen2018 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihen2017 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihen2016 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihen2015 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihen2014 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihen2013 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihen2012 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihen2011 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihen2010 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihenInsgesamt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenDezember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenOktober.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenNovember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenSeptember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenAugust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenJuni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenApril.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenFebruar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenJuli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenMai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenMaerz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenJanuar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2018.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2017.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2016.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2015.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2014.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2013.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2012.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2011.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2010.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenInsgesamt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.Controls.Add(this.txtAusleihenDezember);
            this.groupControl4.Controls.Add(this.lblDezember);
            this.groupControl4.Controls.Add(this.txtAusleihenOktober);
            this.groupControl4.Controls.Add(this.lblOktober);
            this.groupControl4.Controls.Add(this.txtAusleihenNovember);
            this.groupControl4.Controls.Add(this.lblNovember);
            this.groupControl4.Controls.Add(this.txtAusleihenSeptember);
            this.groupControl4.Controls.Add(this.lblSeptember);
            this.groupControl4.Controls.Add(this.txtAusleihenAugust);
            this.groupControl4.Controls.Add(this.lblAugust);
            this.groupControl4.Controls.Add(this.txtAusleihenJuni);
            this.groupControl4.Controls.Add(this.lblJuni);
            this.groupControl4.Controls.Add(this.txtAusleihenApril);
            this.groupControl4.Controls.Add(this.lblApril);
            this.groupControl4.Controls.Add(this.txtAusleihenFebruar);
            this.groupControl4.Controls.Add(this.lblFebruar);
            this.groupControl4.Controls.Add(this.txtAusleihenJuli);
            this.groupControl4.Controls.Add(this.lblJuli);
            this.groupControl4.Controls.Add(this.txtAusleihenMai);
            this.groupControl4.Controls.Add(this.lblMai);
            this.groupControl4.Controls.Add(this.txtAusleihenMaerz);
            this.groupControl4.Controls.Add(this.lblMaerz);
            this.groupControl4.Controls.Add(this.txtAusleihenJanuar);
            this.groupControl4.Controls.Add(this.lblJanuar);
            this.groupControl4.Controls.Add(this.txtAusleihen2018);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.txtAusleihen2017);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.txtAusleihen2016);
            this.groupControl4.Controls.Add(this.labelControl15);
            this.groupControl4.Controls.Add(this.txtAusleihen2015);
            this.groupControl4.Controls.Add(this.labelControl14);
            this.groupControl4.Controls.Add(this.txtAusleihen2014);
            this.groupControl4.Controls.Add(this.labelControl13);
            this.groupControl4.Controls.Add(this.txtAusleihen2013);
            this.groupControl4.Controls.Add(this.labelControl12);
            this.groupControl4.Controls.Add(this.txtAusleihen2012);
            this.groupControl4.Controls.Add(this.labelControl11);
            this.groupControl4.Controls.Add(this.txtAusleihen2011);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.txtAusleihen2010);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Controls.Add(this.txtAusleihenInsgesamt);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Location = new System.Drawing.Point(0, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(554, 332);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Medienstatistiken - Ausleihe";
            // 
            // txtAusleihenDezember
            // 
            this.txtAusleihenDezember.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihenDezember.Location = new System.Drawing.Point(420, 304);
            this.txtAusleihenDezember.Name = "txtAusleihenDezember";
            this.txtAusleihenDezember.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenDezember.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenDezember.Properties.ReadOnly = true;
            this.txtAusleihenDezember.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihenDezember.TabIndex = 43;
            // 
            // lblDezember
            // 
            this.lblDezember.Location = new System.Drawing.Point(291, 307);
            this.lblDezember.Name = "lblDezember";
            this.lblDezember.Size = new System.Drawing.Size(77, 13);
            this.lblDezember.TabIndex = 42;
            this.lblDezember.Text = "Ausleihen 2018:";
            // 
            // txtAusleihenOktober
            // 
            this.txtAusleihenOktober.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihenOktober.Location = new System.Drawing.Point(420, 278);
            this.txtAusleihenOktober.Name = "txtAusleihenOktober";
            this.txtAusleihenOktober.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenOktober.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenOktober.Properties.ReadOnly = true;
            this.txtAusleihenOktober.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihenOktober.TabIndex = 41;
            // 
            // lblOktober
            // 
            this.lblOktober.Location = new System.Drawing.Point(291, 281);
            this.lblOktober.Name = "lblOktober";
            this.lblOktober.Size = new System.Drawing.Size(77, 13);
            this.lblOktober.TabIndex = 40;
            this.lblOktober.Text = "Ausleihen 2017:";
            // 
            // txtAusleihenNovember
            // 
            this.txtAusleihenNovember.Location = new System.Drawing.Point(140, 304);
            this.txtAusleihenNovember.Name = "txtAusleihenNovember";
            this.txtAusleihenNovember.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenNovember.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenNovember.Properties.ReadOnly = true;
            this.txtAusleihenNovember.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihenNovember.TabIndex = 39;
            // 
            // lblNovember
            // 
            this.lblNovember.Location = new System.Drawing.Point(11, 307);
            this.lblNovember.Name = "lblNovember";
            this.lblNovember.Size = new System.Drawing.Size(77, 13);
            this.lblNovember.TabIndex = 38;
            this.lblNovember.Text = "Ausleihen 2013:";
            // 
            // txtAusleihenSeptember
            // 
            this.txtAusleihenSeptember.Location = new System.Drawing.Point(140, 278);
            this.txtAusleihenSeptember.Name = "txtAusleihenSeptember";
            this.txtAusleihenSeptember.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenSeptember.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenSeptember.Properties.ReadOnly = true;
            this.txtAusleihenSeptember.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihenSeptember.TabIndex = 37;
            // 
            // lblSeptember
            // 
            this.lblSeptember.Location = new System.Drawing.Point(11, 281);
            this.lblSeptember.Name = "lblSeptember";
            this.lblSeptember.Size = new System.Drawing.Size(77, 13);
            this.lblSeptember.TabIndex = 36;
            this.lblSeptember.Text = "Ausleihen 2012:";
            // 
            // txtAusleihenAugust
            // 
            this.txtAusleihenAugust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihenAugust.Location = new System.Drawing.Point(420, 252);
            this.txtAusleihenAugust.Name = "txtAusleihenAugust";
            this.txtAusleihenAugust.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenAugust.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenAugust.Properties.ReadOnly = true;
            this.txtAusleihenAugust.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihenAugust.TabIndex = 35;
            // 
            // lblAugust
            // 
            this.lblAugust.Location = new System.Drawing.Point(291, 255);
            this.lblAugust.Name = "lblAugust";
            this.lblAugust.Size = new System.Drawing.Size(77, 13);
            this.lblAugust.TabIndex = 34;
            this.lblAugust.Text = "Ausleihen 2018:";
            // 
            // txtAusleihenJuni
            // 
            this.txtAusleihenJuni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihenJuni.Location = new System.Drawing.Point(420, 226);
            this.txtAusleihenJuni.Name = "txtAusleihenJuni";
            this.txtAusleihenJuni.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenJuni.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenJuni.Properties.ReadOnly = true;
            this.txtAusleihenJuni.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihenJuni.TabIndex = 33;
            // 
            // lblJuni
            // 
            this.lblJuni.Location = new System.Drawing.Point(291, 229);
            this.lblJuni.Name = "lblJuni";
            this.lblJuni.Size = new System.Drawing.Size(77, 13);
            this.lblJuni.TabIndex = 32;
            this.lblJuni.Text = "Ausleihen 2017:";
            // 
            // txtAusleihenApril
            // 
            this.txtAusleihenApril.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihenApril.Location = new System.Drawing.Point(420, 200);
            this.txtAusleihenApril.Name = "txtAusleihenApril";
            this.txtAusleihenApril.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenApril.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenApril.Properties.ReadOnly = true;
            this.txtAusleihenApril.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihenApril.TabIndex = 31;
            // 
            // lblApril
            // 
            this.lblApril.Location = new System.Drawing.Point(291, 203);
            this.lblApril.Name = "lblApril";
            this.lblApril.Size = new System.Drawing.Size(77, 13);
            this.lblApril.TabIndex = 30;
            this.lblApril.Text = "Ausleihen 2016:";
            // 
            // txtAusleihenFebruar
            // 
            this.txtAusleihenFebruar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihenFebruar.Location = new System.Drawing.Point(420, 174);
            this.txtAusleihenFebruar.Name = "txtAusleihenFebruar";
            this.txtAusleihenFebruar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenFebruar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenFebruar.Properties.ReadOnly = true;
            this.txtAusleihenFebruar.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihenFebruar.TabIndex = 29;
            // 
            // lblFebruar
            // 
            this.lblFebruar.Location = new System.Drawing.Point(291, 177);
            this.lblFebruar.Name = "lblFebruar";
            this.lblFebruar.Size = new System.Drawing.Size(77, 13);
            this.lblFebruar.TabIndex = 28;
            this.lblFebruar.Text = "Ausleihen 2015:";
            // 
            // txtAusleihenJuli
            // 
            this.txtAusleihenJuli.Location = new System.Drawing.Point(140, 252);
            this.txtAusleihenJuli.Name = "txtAusleihenJuli";
            this.txtAusleihenJuli.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenJuli.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenJuli.Properties.ReadOnly = true;
            this.txtAusleihenJuli.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihenJuli.TabIndex = 27;
            // 
            // lblJuli
            // 
            this.lblJuli.Location = new System.Drawing.Point(11, 255);
            this.lblJuli.Name = "lblJuli";
            this.lblJuli.Size = new System.Drawing.Size(77, 13);
            this.lblJuli.TabIndex = 26;
            this.lblJuli.Text = "Ausleihen 2013:";
            // 
            // txtAusleihenMai
            // 
            this.txtAusleihenMai.Location = new System.Drawing.Point(140, 226);
            this.txtAusleihenMai.Name = "txtAusleihenMai";
            this.txtAusleihenMai.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenMai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenMai.Properties.ReadOnly = true;
            this.txtAusleihenMai.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihenMai.TabIndex = 25;
            // 
            // lblMai
            // 
            this.lblMai.Location = new System.Drawing.Point(11, 229);
            this.lblMai.Name = "lblMai";
            this.lblMai.Size = new System.Drawing.Size(77, 13);
            this.lblMai.TabIndex = 24;
            this.lblMai.Text = "Ausleihen 2012:";
            // 
            // txtAusleihenMaerz
            // 
            this.txtAusleihenMaerz.Location = new System.Drawing.Point(140, 200);
            this.txtAusleihenMaerz.Name = "txtAusleihenMaerz";
            this.txtAusleihenMaerz.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenMaerz.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenMaerz.Properties.ReadOnly = true;
            this.txtAusleihenMaerz.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihenMaerz.TabIndex = 23;
            // 
            // lblMaerz
            // 
            this.lblMaerz.Location = new System.Drawing.Point(11, 203);
            this.lblMaerz.Name = "lblMaerz";
            this.lblMaerz.Size = new System.Drawing.Size(77, 13);
            this.lblMaerz.TabIndex = 22;
            this.lblMaerz.Text = "Ausleihen 2011:";
            // 
            // txtAusleihenJanuar
            // 
            this.txtAusleihenJanuar.Location = new System.Drawing.Point(140, 174);
            this.txtAusleihenJanuar.Name = "txtAusleihenJanuar";
            this.txtAusleihenJanuar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenJanuar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenJanuar.Properties.ReadOnly = true;
            this.txtAusleihenJanuar.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihenJanuar.TabIndex = 21;
            // 
            // lblJanuar
            // 
            this.lblJanuar.Location = new System.Drawing.Point(11, 177);
            this.lblJanuar.Name = "lblJanuar";
            this.lblJanuar.Size = new System.Drawing.Size(77, 13);
            this.lblJanuar.TabIndex = 20;
            this.lblJanuar.Text = "Ausleihen 2010:";
            // 
            // txtAusleihen2018
            // 
            this.txtAusleihen2018.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihen2018.Location = new System.Drawing.Point(420, 131);
            this.txtAusleihen2018.Name = "txtAusleihen2018";
            this.txtAusleihen2018.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihen2018.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihen2018.Properties.ReadOnly = true;
            this.txtAusleihen2018.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihen2018.TabIndex = 19;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(291, 134);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 13);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Ausleihen 2018:";
            // 
            // txtAusleihen2017
            // 
            this.txtAusleihen2017.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihen2017.Location = new System.Drawing.Point(420, 105);
            this.txtAusleihen2017.Name = "txtAusleihen2017";
            this.txtAusleihen2017.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihen2017.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihen2017.Properties.ReadOnly = true;
            this.txtAusleihen2017.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihen2017.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(291, 108);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Ausleihen 2017:";
            // 
            // txtAusleihen2016
            // 
            this.txtAusleihen2016.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihen2016.Location = new System.Drawing.Point(420, 79);
            this.txtAusleihen2016.Name = "txtAusleihen2016";
            this.txtAusleihen2016.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihen2016.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihen2016.Properties.ReadOnly = true;
            this.txtAusleihen2016.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihen2016.TabIndex = 15;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(291, 82);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(77, 13);
            this.labelControl15.TabIndex = 14;
            this.labelControl15.Text = "Ausleihen 2016:";
            // 
            // txtAusleihen2015
            // 
            this.txtAusleihen2015.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihen2015.Location = new System.Drawing.Point(420, 53);
            this.txtAusleihen2015.Name = "txtAusleihen2015";
            this.txtAusleihen2015.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihen2015.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihen2015.Properties.ReadOnly = true;
            this.txtAusleihen2015.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihen2015.TabIndex = 13;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(291, 56);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(77, 13);
            this.labelControl14.TabIndex = 12;
            this.labelControl14.Text = "Ausleihen 2015:";
            // 
            // txtAusleihen2014
            // 
            this.txtAusleihen2014.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAusleihen2014.Location = new System.Drawing.Point(420, 27);
            this.txtAusleihen2014.Name = "txtAusleihen2014";
            this.txtAusleihen2014.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihen2014.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihen2014.Properties.ReadOnly = true;
            this.txtAusleihen2014.Size = new System.Drawing.Size(119, 20);
            this.txtAusleihen2014.TabIndex = 11;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(291, 30);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(77, 13);
            this.labelControl13.TabIndex = 10;
            this.labelControl13.Text = "Ausleihen 2014:";
            // 
            // txtAusleihen2013
            // 
            this.txtAusleihen2013.Location = new System.Drawing.Point(140, 131);
            this.txtAusleihen2013.Name = "txtAusleihen2013";
            this.txtAusleihen2013.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihen2013.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihen2013.Properties.ReadOnly = true;
            this.txtAusleihen2013.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihen2013.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(11, 134);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(77, 13);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "Ausleihen 2013:";
            // 
            // txtAusleihen2012
            // 
            this.txtAusleihen2012.Location = new System.Drawing.Point(140, 105);
            this.txtAusleihen2012.Name = "txtAusleihen2012";
            this.txtAusleihen2012.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihen2012.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihen2012.Properties.ReadOnly = true;
            this.txtAusleihen2012.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihen2012.TabIndex = 7;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(11, 108);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(77, 13);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "Ausleihen 2012:";
            // 
            // txtAusleihen2011
            // 
            this.txtAusleihen2011.Location = new System.Drawing.Point(140, 79);
            this.txtAusleihen2011.Name = "txtAusleihen2011";
            this.txtAusleihen2011.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihen2011.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihen2011.Properties.ReadOnly = true;
            this.txtAusleihen2011.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihen2011.TabIndex = 5;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(11, 82);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(77, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Ausleihen 2011:";
            // 
            // txtAusleihen2010
            // 
            this.txtAusleihen2010.Location = new System.Drawing.Point(140, 53);
            this.txtAusleihen2010.Name = "txtAusleihen2010";
            this.txtAusleihen2010.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihen2010.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihen2010.Properties.ReadOnly = true;
            this.txtAusleihen2010.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihen2010.TabIndex = 3;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(11, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(77, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Ausleihen 2010:";
            // 
            // txtAusleihenInsgesamt
            // 
            this.txtAusleihenInsgesamt.Location = new System.Drawing.Point(140, 27);
            this.txtAusleihenInsgesamt.Name = "txtAusleihenInsgesamt";
            this.txtAusleihenInsgesamt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAusleihenInsgesamt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAusleihenInsgesamt.Properties.ReadOnly = true;
            this.txtAusleihenInsgesamt.Size = new System.Drawing.Size(128, 20);
            this.txtAusleihenInsgesamt.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(11, 30);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(101, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Ausleihen insgesamt:";
            // 
            // ctrlAusleihzahlen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupControl4);
            this.Name = "ctrlAusleihzahlen";
            this.Size = new System.Drawing.Size(554, 332);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenDezember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenOktober.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenNovember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenSeptember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenAugust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenJuni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenApril.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenFebruar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenJuli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenMai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenMaerz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenJanuar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2018.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2017.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2016.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2015.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2014.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2013.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2012.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2011.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihen2010.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihenInsgesamt.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.TextEdit txtAusleihen2016;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtAusleihen2015;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtAusleihen2014;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtAusleihen2013;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtAusleihen2012;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtAusleihen2011;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtAusleihen2010;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtAusleihenInsgesamt;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtAusleihen2017;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAusleihen2018;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtAusleihenDezember;
        private DevExpress.XtraEditors.LabelControl lblDezember;
        private DevExpress.XtraEditors.TextEdit txtAusleihenOktober;
        private DevExpress.XtraEditors.LabelControl lblOktober;
        private DevExpress.XtraEditors.TextEdit txtAusleihenNovember;
        private DevExpress.XtraEditors.LabelControl lblNovember;
        private DevExpress.XtraEditors.TextEdit txtAusleihenSeptember;
        private DevExpress.XtraEditors.LabelControl lblSeptember;
        private DevExpress.XtraEditors.TextEdit txtAusleihenAugust;
        private DevExpress.XtraEditors.LabelControl lblAugust;
        private DevExpress.XtraEditors.TextEdit txtAusleihenJuni;
        private DevExpress.XtraEditors.LabelControl lblJuni;
        private DevExpress.XtraEditors.TextEdit txtAusleihenApril;
        private DevExpress.XtraEditors.LabelControl lblApril;
        private DevExpress.XtraEditors.TextEdit txtAusleihenFebruar;
        private DevExpress.XtraEditors.LabelControl lblFebruar;
        private DevExpress.XtraEditors.TextEdit txtAusleihenJuli;
        private DevExpress.XtraEditors.LabelControl lblJuli;
        private DevExpress.XtraEditors.TextEdit txtAusleihenMai;
        private DevExpress.XtraEditors.LabelControl lblMai;
        private DevExpress.XtraEditors.TextEdit txtAusleihenMaerz;
        private DevExpress.XtraEditors.LabelControl lblMaerz;
        private DevExpress.XtraEditors.TextEdit txtAusleihenJanuar;
        private DevExpress.XtraEditors.LabelControl lblJanuar;

    }
}
