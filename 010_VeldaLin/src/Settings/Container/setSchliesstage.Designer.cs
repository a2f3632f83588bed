namespace VeldaLin.Settings.Container
{

	internal partial class setSchliesstage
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setSchliesstage));
			this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cmdFeiertagImport = new DevExpress.XtraEditors.SimpleButton();
			this.cmdDeleteSchliesstag = new DevExpress.XtraEditors.SimpleButton();
			this.cmdNeu = new DevExpress.XtraEditors.SimpleButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
			this.chkMonday = new DevExpress.XtraEditors.CheckEdit();
			this.chkSunday = new DevExpress.XtraEditors.CheckEdit();
			this.chkTuesday = new DevExpress.XtraEditors.CheckEdit();
			this.chkWednesday = new DevExpress.XtraEditors.CheckEdit();
			this.chkSaturday = new DevExpress.XtraEditors.CheckEdit();
			this.chkThursday = new DevExpress.XtraEditors.CheckEdit();
			this.chkFriday = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
			this.monthCalendar = new DevExpress.XtraScheduler.DateNavigator();
			((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkMonday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSunday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTuesday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWednesday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSaturday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkThursday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFriday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.monthCalendar)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.gridControl);
			this.groupBox3.Controls.Add(this.cmdFeiertagImport);
			this.groupBox3.Controls.Add(this.cmdDeleteSchliesstag);
			this.groupBox3.Controls.Add(this.cmdNeu);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			// 
			// gridControl
			// 
			this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.gridControl, "gridControl");
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDatum,
            this.colName,
            this.colTyp});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsCustomization.AllowFilter = false;
			this.gridView.OptionsCustomization.AllowGroup = false;
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDatum, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
			this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
			// 
			// colDatum
			// 
			resources.ApplyResources(this.colDatum, "colDatum");
			this.colDatum.FieldName = "SchliesstagDatum";
			this.colDatum.Name = "colDatum";
			// 
			// colName
			// 
			resources.ApplyResources(this.colName, "colName");
			this.colName.FieldName = "SchliesstagName";
			this.colName.Name = "colName";
			// 
			// colTyp
			// 
			resources.ApplyResources(this.colTyp, "colTyp");
			this.colTyp.FieldName = "IstFeiertag";
			this.colTyp.MaxWidth = 50;
			this.colTyp.MinWidth = 50;
			this.colTyp.Name = "colTyp";
			// 
			// cmdFeiertagImport
			// 
			resources.ApplyResources(this.cmdFeiertagImport, "cmdFeiertagImport");
			this.cmdFeiertagImport.Image = Symbole.de;
			this.cmdFeiertagImport.Name = "cmdFeiertagImport";
			this.cmdFeiertagImport.Click += new System.EventHandler(this.cmdFeiertagImport_Click);
			// 
			// cmdDeleteSchliesstag
			// 
			resources.ApplyResources(this.cmdDeleteSchliesstag, "cmdDeleteSchliesstag");
			this.cmdDeleteSchliesstag.Image = Symbole.Minus;
			this.cmdDeleteSchliesstag.Name = "cmdDeleteSchliesstag";
			this.cmdDeleteSchliesstag.Click += new System.EventHandler(this.cmdDeleteSchliesstag_Click);
			// 
			// cmdNeu
			// 
			resources.ApplyResources(this.cmdNeu, "cmdNeu");
			this.cmdNeu.Image = Symbole.Plus;
			this.cmdNeu.Name = "cmdNeu";
			this.cmdNeu.Click += new System.EventHandler(this.cmdNeu_Click);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkMonday);
			this.groupBox2.Controls.Add(this.chkSunday);
			this.groupBox2.Controls.Add(this.chkTuesday);
			this.groupBox2.Controls.Add(this.chkWednesday);
			this.groupBox2.Controls.Add(this.chkSaturday);
			this.groupBox2.Controls.Add(this.chkThursday);
			this.groupBox2.Controls.Add(this.chkFriday);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			// 
			// chkMonday
			// 
			resources.ApplyResources(this.chkMonday, "chkMonday");
			this.chkMonday.Name = "chkMonday";
			this.chkMonday.Properties.Caption = resources.GetString("chkMonday.Properties.Caption");
			this.chkMonday.CheckedChanged += new System.EventHandler(this.OpenDaySelectionChanged);
			// 
			// chkSunday
			// 
			resources.ApplyResources(this.chkSunday, "chkSunday");
			this.chkSunday.Name = "chkSunday";
			this.chkSunday.Properties.Caption = resources.GetString("chkSunday.Properties.Caption");
			this.chkSunday.CheckedChanged += new System.EventHandler(this.OpenDaySelectionChanged);
			// 
			// chkTuesday
			// 
			resources.ApplyResources(this.chkTuesday, "chkTuesday");
			this.chkTuesday.Name = "chkTuesday";
			this.chkTuesday.Properties.Caption = resources.GetString("chkTuesday.Properties.Caption");
			this.chkTuesday.CheckedChanged += new System.EventHandler(this.OpenDaySelectionChanged);
			// 
			// chkWednesday
			// 
			resources.ApplyResources(this.chkWednesday, "chkWednesday");
			this.chkWednesday.Name = "chkWednesday";
			this.chkWednesday.Properties.Caption = resources.GetString("chkWednesday.Properties.Caption");
			this.chkWednesday.CheckedChanged += new System.EventHandler(this.OpenDaySelectionChanged);
			// 
			// chkSaturday
			// 
			resources.ApplyResources(this.chkSaturday, "chkSaturday");
			this.chkSaturday.Name = "chkSaturday";
			this.chkSaturday.Properties.Caption = resources.GetString("chkSaturday.Properties.Caption");
			this.chkSaturday.CheckedChanged += new System.EventHandler(this.OpenDaySelectionChanged);
			// 
			// chkThursday
			// 
			resources.ApplyResources(this.chkThursday, "chkThursday");
			this.chkThursday.Name = "chkThursday";
			this.chkThursday.Properties.Caption = resources.GetString("chkThursday.Properties.Caption");
			this.chkThursday.CheckedChanged += new System.EventHandler(this.OpenDaySelectionChanged);
			// 
			// chkFriday
			// 
			resources.ApplyResources(this.chkFriday, "chkFriday");
			this.chkFriday.Name = "chkFriday";
			this.chkFriday.Properties.Caption = resources.GetString("chkFriday.Properties.Caption");
			this.chkFriday.CheckedChanged += new System.EventHandler(this.OpenDaySelectionChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.monthCalendar);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			// 
			// monthCalendar
			// 
			this.monthCalendar.DateTime = new System.DateTime(2014, 11, 20, 0, 0, 0, 0);
			this.monthCalendar.HighlightHolidays = false;
			this.monthCalendar.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.Default;
			this.monthCalendar.HotDate = null;
			resources.ApplyResources(this.monthCalendar, "monthCalendar");
			this.monthCalendar.Name = "monthCalendar";
			this.monthCalendar.CellPadding = new System.Windows.Forms.Padding(2);
			this.monthCalendar.ShowTodayButton = false;
			this.monthCalendar.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.dateNavigator1_CustomDrawDayNumberCell);
			// 
			// setSchliesstage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "setSchliesstage";
			this.Load += new System.EventHandler(this.setSignatur_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkMonday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSunday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTuesday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWednesday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSaturday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkThursday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFriday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.monthCalendar)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
