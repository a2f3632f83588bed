/*
 * A settings page for the signature mode and for generating inventory numbers. Serialize and
 * Deserialize move only the mode index and the generate checkbox; Deserialize also fills the year
 * combo from the cached inventory counters. On Load, a new XPO Session fills the four lookup
 * combos, and selecting their first items fires the change handlers. Each handler reloads the
 * chosen object and shows its SignaturNummer plus one. The start-number button edits the selected
 * cache entry and saves the settings at once, outside Serialize.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace VeldaLin.Settings.Container
{
  internal class setSignatur : setBase
  {
    private GroupControl groupBox1;
    private TextBox txtBereichsID;
    private Label label1;
    private TextBox txtStandortsID;
    private Label label2;
    private GroupControl groupBox2;
    private ComboBox comSignaturmethode;
    private Label label3;
    private Button button2;
    private Button button1;
    private ComboBox comStandorte;
    private ComboBox comBereiche;
    private ComboBox comVerlage;
    private ComboBox comAutoren;
    private Button button3;
    private Button button4;
    private TextBox txtVerlageID;
    private Label label4;
    private TextBox txtAutorenID;
    private Label label5;
    private GroupControl groupBox3;
    private ComboBox comInventNummernJahr;
    private TextBox txtInventNummernStart;
    private Button button5;
    private Label label6;
    private CheckBox chkInventarnummernErstellen;
    private IContainer components = null;

    public setSignatur()
    {
      InitializeComponent();
      Deserialize();
    }

    public override void Serialize()
    {
      Manager.Settings.SignaturModus = comSignaturmethode.SelectedIndex;
      Manager.Settings.InventarNummernGenerieren = chkInventarnummernErstellen.Checked;
    }

    public override void Deserialize()
    {
      // The stored mode must lie between -1 and 5, because the combo holds exactly six resource
      // items.
      comSignaturmethode.SelectedIndex = Manager.Settings.SignaturModus;
      chkInventarnummernErstellen.Checked = Manager.Settings.InventarNummernGenerieren;

      // With no cached counters the year combo is disabled, so no entry can be selected for
      // editing.
      if (Manager.Settings.InventarNummerCurrentNumber != null && Manager.Settings.InventarNummerCurrentNumber.Count > 0)
      {
        foreach (var item in Manager.Settings.InventarNummerCurrentNumber)
        {
          comInventNummernJahr.Items.Add(item);
        }
      }
      else
      {
        comInventNummernJahr.Enabled = false;
      }
    }

    private void setSignatur_Load(object sender, EventArgs e)
    {
      // The objects added to the combos below belong to this session, and their Reload calls go
      // through it.
      var session = new Session();
      XPCollection Bereiche = new XPCollection(session, typeof(dboBereich));
      XPCollection Standorte = new XPCollection(session, typeof(dboStandort));
      XPCollection Autor = new XPCollection(session, typeof(dboAutor));
      XPCollection Verlag = new XPCollection(session, typeof(dboVerlag));

      foreach (dboBereich item in Bereiche)
      {
        comBereiche.Items.Add(item);
      }

      foreach (dboStandort item in Standorte)
      {
        comStandorte.Items.Add(item);
      }

      foreach (dboAutor item in Autor)
      {
        comAutoren.Items.Add(item);
      }

      foreach (dboVerlag item in Verlag)
      {
        comVerlage.Items.Add(item);
      }

      // Setting SelectedIndex fires each combo's SelectedIndexChanged, which fills the matching ID
      // box. The combos are sorted, so index 0 is the first item in sorted order.
      if (comBereiche.Items.Count > 0) comBereiche.SelectedIndex = 0;
      if (comStandorte.Items.Count > 0) comStandorte.SelectedIndex = 0;
      if (comVerlage.Items.Count > 0) comVerlage.SelectedIndex = 0;
      if (comAutoren.Items.Count > 0) comAutoren.SelectedIndex = 0;

    }

    private void comBereiche_SelectedIndexChanged(object sender, EventArgs e)
    {
      dboBereich Selected = (dboBereich)comBereiche.SelectedItem;
      // Reload fetches the stored counter before it is shown. For example, a SignaturNummer of 41
      // displays 42, and checked makes an overflowing addition throw instead of wrapping.
      Selected.Reload();
      txtBereichsID.Text = checked(Selected.SignaturNummer + 1).ToString();
    }

    private void comStandorte_SelectedIndexChanged(object sender, EventArgs e)
    {
      dboStandort Selected = (dboStandort)comStandorte.SelectedItem;
      // This uses the same reload-and-increment as the Bereiche handler.
      Selected.Reload();
      txtStandortsID.Text = checked(Selected.SignaturNummer + 1).ToString();
    }

    private void comAutoren_SelectedIndexChanged(object sender, EventArgs e)
    {
      dboAutor Selected = (dboAutor)comAutoren.SelectedItem;
      // This uses the same reload-and-increment as the Bereiche handler.
      Selected.Reload();
      txtAutorenID.Text = checked(Selected.SignaturNummer + 1).ToString();
    }

    private void comVerlage_SelectedIndexChanged(object sender, EventArgs e)
    {
      dboVerlag Selected = (dboVerlag)comVerlage.SelectedItem;
      // This uses the same reload-and-increment as the Bereiche handler.
      Selected.Reload();
      txtVerlageID.Text = checked(Selected.SignaturNummer + 1).ToString();
    }

    private void comInventNummernJahr_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The start-number button is usable only while a year entry is selected.
      button5.Enabled = comInventNummernJahr.SelectedItem != null;

      Configuration.InventarNummernCache itemDe = comInventNummernJahr.SelectedItem as Configuration.InventarNummernCache;
      if (itemDe != null)
      {
        // Shows the selected cache entry's current count. Non-cache items leave the text
        // unchanged.
        txtInventNummernStart.Text = itemDe.InventarNummernCount.ToString();
      }
    }

    private void button5_Click(object sender, EventArgs e)
    {
      if (comInventNummernJahr.SelectedItem != null)
      {
        // A cancelled InputBox returns an empty string, which fails TryParse, so nothing changes.
        // Any integer that parses is accepted, including negative ones.
        string newNumber = Interaction.InputBox("Bitte vergeben Sie eine neue Start-Nummer:", "Start-Nummer", txtInventNummernStart.Text);
        int number = -1;
        if (Int32.TryParse(newNumber, out number))
        {
          Configuration.InventarNummernCache itemDe = comInventNummernJahr.SelectedItem as Configuration.InventarNummernCache;
          if (itemDe != null)
          {
            itemDe.InventarNummernCount = number;
          }
          txtInventNummernStart.Text = number.ToString();
          // Persists the new count right away, whether or not Serialize is ever called.
          Manager.Settings.Save();
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(setSignatur));
      this.groupBox1 = new GroupControl();
      this.comVerlage = new ComboBox();
      this.comAutoren = new ComboBox();
      this.button3 = new Button();
      this.button4 = new Button();
      this.txtVerlageID = new TextBox();
      this.label4 = new Label();
      this.txtAutorenID = new TextBox();
      this.label5 = new Label();
      this.comStandorte = new ComboBox();
      this.comBereiche = new ComboBox();
      this.button2 = new Button();
      this.button1 = new Button();
      this.txtStandortsID = new TextBox();
      this.label2 = new Label();
      this.txtBereichsID = new TextBox();
      this.label1 = new Label();
      this.groupBox2 = new GroupControl();
      this.comSignaturmethode = new ComboBox();
      this.label3 = new Label();
      this.groupBox3 = new GroupControl();
      this.chkInventarnummernErstellen = new CheckBox();
      this.label6 = new Label();
      this.button5 = new Button();
      this.comInventNummernJahr = new ComboBox();
      this.txtInventNummernStart = new TextBox();
      ((ISupportInitialize)(this.groupBox1)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((ISupportInitialize)(this.groupBox2)).BeginInit();
      this.groupBox2.SuspendLayout();
      ((ISupportInitialize)(this.groupBox3)).BeginInit();
      this.groupBox3.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.comVerlage);
      this.groupBox1.Controls.Add(this.comAutoren);
      this.groupBox1.Controls.Add(this.button3);
      this.groupBox1.Controls.Add(this.button4);
      this.groupBox1.Controls.Add(this.txtVerlageID);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.txtAutorenID);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.comStandorte);
      this.groupBox1.Controls.Add(this.comBereiche);
      this.groupBox1.Controls.Add(this.button2);
      this.groupBox1.Controls.Add(this.button1);
      this.groupBox1.Controls.Add(this.txtStandortsID);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.txtBereichsID);
      this.groupBox1.Controls.Add(this.label1);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      // 
      // comVerlage
      // 
      this.comVerlage.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comVerlage.FormattingEnabled = true;
      resources.ApplyResources(this.comVerlage, "comVerlage");
      this.comVerlage.Name = "comVerlage";
      this.comVerlage.Sorted = true;
      this.comVerlage.SelectedIndexChanged += new EventHandler(this.comVerlage_SelectedIndexChanged);
      // 
      // comAutoren
      // 
      this.comAutoren.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comAutoren.FormattingEnabled = true;
      resources.ApplyResources(this.comAutoren, "comAutoren");
      this.comAutoren.Name = "comAutoren";
      this.comAutoren.Sorted = true;
      this.comAutoren.SelectedIndexChanged += new EventHandler(this.comAutoren_SelectedIndexChanged);
      // 
      // button3
      // 
      resources.ApplyResources(this.button3, "button3");
      this.button3.Name = "button3";
      this.button3.UseVisualStyleBackColor = true;
      // 
      // button4
      // 
      resources.ApplyResources(this.button4, "button4");
      this.button4.Name = "button4";
      this.button4.UseVisualStyleBackColor = true;
      // 
      // txtVerlageID
      // 
      resources.ApplyResources(this.txtVerlageID, "txtVerlageID");
      this.txtVerlageID.Name = "txtVerlageID";
      this.txtVerlageID.ReadOnly = true;
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // txtAutorenID
      // 
      resources.ApplyResources(this.txtAutorenID, "txtAutorenID");
      this.txtAutorenID.Name = "txtAutorenID";
      this.txtAutorenID.ReadOnly = true;
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // comStandorte
      // 
      this.comStandorte.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comStandorte.FormattingEnabled = true;
      resources.ApplyResources(this.comStandorte, "comStandorte");
      this.comStandorte.Name = "comStandorte";
      this.comStandorte.Sorted = true;
      this.comStandorte.SelectedIndexChanged += new EventHandler(this.comStandorte_SelectedIndexChanged);
      // 
      // comBereiche
      // 
      this.comBereiche.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comBereiche.FormattingEnabled = true;
      resources.ApplyResources(this.comBereiche, "comBereiche");
      this.comBereiche.Name = "comBereiche";
      this.comBereiche.Sorted = true;
      this.comBereiche.SelectedIndexChanged += new EventHandler(this.comBereiche_SelectedIndexChanged);
      // 
      // button2
      // 
      resources.ApplyResources(this.button2, "button2");
      this.button2.Name = "button2";
      this.button2.UseVisualStyleBackColor = true;
      // 
      // button1
      // 
      resources.ApplyResources(this.button1, "button1");
      this.button1.Name = "button1";
      this.button1.UseVisualStyleBackColor = true;
      // 
      // txtStandortsID
      // 
      resources.ApplyResources(this.txtStandortsID, "txtStandortsID");
      this.txtStandortsID.Name = "txtStandortsID";
      this.txtStandortsID.ReadOnly = true;
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // txtBereichsID
      // 
      resources.ApplyResources(this.txtBereichsID, "txtBereichsID");
      this.txtBereichsID.Name = "txtBereichsID";
      this.txtBereichsID.ReadOnly = true;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.comSignaturmethode);
      this.groupBox2.Controls.Add(this.label3);
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Name = "groupBox2";
      // 
      // comSignaturmethode
      // 
      this.comSignaturmethode.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comSignaturmethode.FormattingEnabled = true;
      this.comSignaturmethode.Items.AddRange(new object[] {
            resources.GetString("comSignaturmethode.Items"),
            resources.GetString("comSignaturmethode.Items1"),
            resources.GetString("comSignaturmethode.Items2"),
            resources.GetString("comSignaturmethode.Items3"),
            resources.GetString("comSignaturmethode.Items4"),
            resources.GetString("comSignaturmethode.Items5")});
      resources.ApplyResources(this.comSignaturmethode, "comSignaturmethode");
      this.comSignaturmethode.Name = "comSignaturmethode";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.chkInventarnummernErstellen);
      this.groupBox3.Controls.Add(this.label6);
      this.groupBox3.Controls.Add(this.button5);
      this.groupBox3.Controls.Add(this.comInventNummernJahr);
      this.groupBox3.Controls.Add(this.txtInventNummernStart);
      resources.ApplyResources(this.groupBox3, "groupBox3");
      this.groupBox3.Name = "groupBox3";
      // 
      // chkInventarnummernErstellen
      // 
      resources.ApplyResources(this.chkInventarnummernErstellen, "chkInventarnummernErstellen");
      this.chkInventarnummernErstellen.Name = "chkInventarnummernErstellen";
      this.chkInventarnummernErstellen.UseVisualStyleBackColor = true;
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // button5
      // 
      resources.ApplyResources(this.button5, "button5");
      this.button5.Name = "button5";
      this.button5.UseVisualStyleBackColor = true;
      this.button5.Click += new EventHandler(this.button5_Click);
      // 
      // comInventNummernJahr
      // 
      this.comInventNummernJahr.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comInventNummernJahr.FormattingEnabled = true;
      resources.ApplyResources(this.comInventNummernJahr, "comInventNummernJahr");
      this.comInventNummernJahr.Name = "comInventNummernJahr";
      this.comInventNummernJahr.Sorted = true;
      this.comInventNummernJahr.SelectedIndexChanged += new EventHandler(this.comInventNummernJahr_SelectedIndexChanged);
      // 
      // txtInventNummernStart
      // 
      resources.ApplyResources(this.txtInventNummernStart, "txtInventNummernStart");
      this.txtInventNummernStart.Name = "txtInventNummernStart";
      this.txtInventNummernStart.ReadOnly = true;
      // 
      // setSignatur
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Name = "setSignatur";
      this.Load += new EventHandler(this.setSignatur_Load);
      ((ISupportInitialize)(this.groupBox1)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((ISupportInitialize)(this.groupBox2)).EndInit();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((ISupportInitialize)(this.groupBox3)).EndInit();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.ResumeLayout(false);
    }

  }
}
