using System;
using System.Drawing;
using System.Windows.Forms;

namespace GST2
{
    public partial class Form1 : Form
    {
/// <summary>
/// Layout resumes only after all controls are configured, so relayout happens once.
/// </summary>
private void InitializeComponentPart5()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
// dataGridViewTextBoxColumn21
this.dataGridViewTextBoxColumn21.AutoSizeMode = ((System.Windows.Forms.DataGridViewAutoSizeColumnMode)(System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill));
resources.ApplyResources(this.dataGridViewTextBoxColumn21, "dataGridViewTextBoxColumn21");
this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
// dataGridViewTextBoxColumn24
resources.ApplyResources(this.dataGridViewTextBoxColumn24, "dataGridViewTextBoxColumn24");
this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
this.dataGridViewTextBoxColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
// dataGridViewTextBoxColumn23
resources.ApplyResources(this.dataGridViewTextBoxColumn23, "dataGridViewTextBoxColumn23");
this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
this.dataGridViewTextBoxColumn23.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
// groupBox1
this.groupBox1.AccessibleDescription = null;
this.groupBox1.AccessibleName = null;
resources.ApplyResources(this.groupBox1, "groupBox1");
this.groupBox1.BackgroundImage = null;
this.groupBox1.Controls.Add(this.btUcitHK);
this.groupBox1.Controls.Add(this.btSmazatHK);
this.groupBox1.Controls.Add(this.btNacistHK);
this.groupBox1.Controls.Add(this.konstTCA);
this.groupBox1.Controls.Add(this.label113);
this.groupBox1.Controls.Add(this.konstTC9);
this.groupBox1.Controls.Add(this.label112);
this.groupBox1.Controls.Add(this.dgvHK);
this.groupBox1.Controls.Add(this.cbPouzivatHK);
this.groupBox1.Font = null;
this.groupBox1.Name = "groupBox1";
this.groupBox1.TabStop = false;
this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
// btUcitHK
this.btUcitHK.AccessibleDescription = null;
this.btUcitHK.AccessibleName = null;
resources.ApplyResources(this.btUcitHK, "btUcitHK");
this.btUcitHK.BackgroundImage = null;
this.btUcitHK.Font = null;
this.btUcitHK.Name = "btUcitHK";
this.toolTip1.SetToolTip(this.btUcitHK, resources.GetString("btUcitHK.ToolTip"));
this.btUcitHK.UseVisualStyleBackColor = true;
this.btUcitHK.Click += new System.EventHandler(this.btUcitHK_Click);
// btSmazatHK
this.btSmazatHK.AccessibleDescription = null;
this.btSmazatHK.AccessibleName = null;
resources.ApplyResources(this.btSmazatHK, "btSmazatHK");
this.btSmazatHK.BackgroundImage = null;
this.btSmazatHK.Font = null;
this.btSmazatHK.Name = "btSmazatHK";
this.toolTip1.SetToolTip(this.btSmazatHK, resources.GetString("btSmazatHK.ToolTip"));
this.btSmazatHK.UseVisualStyleBackColor = true;
this.btSmazatHK.Click += new System.EventHandler(this.btSmazatHK_Click);
// btNacistHK
this.btNacistHK.AccessibleDescription = null;
this.btNacistHK.AccessibleName = null;
resources.ApplyResources(this.btNacistHK, "btNacistHK");
this.btNacistHK.BackgroundImage = null;
this.btNacistHK.Font = null;
this.btNacistHK.Name = "btNacistHK";
this.toolTip1.SetToolTip(this.btNacistHK, resources.GetString("btNacistHK.ToolTip"));
this.btNacistHK.UseVisualStyleBackColor = true;
this.btNacistHK.Click += new System.EventHandler(this.btNacistHK_Click);
// konstTCA
this.konstTCA.AccessibleDescription = null;
this.konstTCA.AccessibleName = null;
resources.ApplyResources(this.konstTCA, "konstTCA");
this.konstTCA.BackgroundImage = null;
this.konstTCA.Font = null;
this.konstTCA.Name = "konstTCA";
this.konstTCA.Tag = "TCA";
this.toolTip1.SetToolTip(this.konstTCA, resources.GetString("konstTCA.ToolTip"));
this.konstTCA.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
this.konstTCA.Validated += new System.EventHandler(this.konstGSM_Validated);
// label113
this.label113.AccessibleDescription = null;
this.label113.AccessibleName = null;
resources.ApplyResources(this.label113, "label113");
this.label113.Name = "label113";
this.toolTip1.SetToolTip(this.label113, resources.GetString("label113.ToolTip"));
// konstTC9
this.konstTC9.AccessibleDescription = null;
this.konstTC9.AccessibleName = null;
resources.ApplyResources(this.konstTC9, "konstTC9");
this.konstTC9.BackgroundImage = null;
this.konstTC9.Font = null;
this.konstTC9.Name = "konstTC9";
this.konstTC9.Tag = "TC9";
this.toolTip1.SetToolTip(this.konstTC9, resources.GetString("konstTC9.ToolTip"));
this.konstTC9.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
this.konstTC9.Validated += new System.EventHandler(this.konstGSM_Validated);
// label112
this.label112.AccessibleDescription = null;
this.label112.AccessibleName = null;
resources.ApplyResources(this.label112, "label112");
this.label112.Name = "label112";
this.toolTip1.SetToolTip(this.label112, resources.GetString("label112.ToolTip"));
// dgvHK
this.dgvHK.AccessibleDescription = null;
this.dgvHK.AccessibleName = null;
this.dgvHK.AllowUserToAddRows = false;
this.dgvHK.AllowUserToDeleteRows = false;
resources.ApplyResources(this.dgvHK, "dgvHK");
this.dgvHK.BackgroundImage = null;
this.dgvHK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.dgvHK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column6,
            this.Column3,
            this.Column4,
            this.Column5});
this.dgvHK.Font = null;
this.dgvHK.Name = "dgvHK";
this.dgvHK.RowHeadersVisible = false;
this.toolTip1.SetToolTip(this.dgvHK, resources.GetString("dgvHK.ToolTip"));
this.dgvHK.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHK_CellEndEdit);
// Column1
resources.ApplyResources(this.Column1, "Column1");
this.Column1.Name = "Column1";
this.Column1.ReadOnly = true;
// Column2
resources.ApplyResources(this.Column2, "Column2");
this.Column2.Name = "Column2";
this.Column2.ReadOnly = true;
// Column6
this.Column6.AutoSizeMode = ((System.Windows.Forms.DataGridViewAutoSizeColumnMode)(System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill));
resources.ApplyResources(this.Column6, "Column6");
this.Column6.Name = "Column6";
// Column3
resources.ApplyResources(this.Column3, "Column3");
this.Column3.Name = "Column3";
this.Column3.ReadOnly = true;
// Column4
resources.ApplyResources(this.Column4, "Column4");
this.Column4.Name = "Column4";
this.Column4.ReadOnly = true;
// Column5
resources.ApplyResources(this.Column5, "Column5");
this.Column5.Name = "Column5";
this.Column5.ReadOnly = true;
// cbPouzivatHK
this.cbPouzivatHK.AccessibleDescription = null;
this.cbPouzivatHK.AccessibleName = null;
resources.ApplyResources(this.cbPouzivatHK, "cbPouzivatHK");
this.cbPouzivatHK.BackgroundImage = null;
this.cbPouzivatHK.Font = null;
this.cbPouzivatHK.Name = "cbPouzivatHK";
this.toolTip1.SetToolTip(this.cbPouzivatHK, resources.GetString("cbPouzivatHK.ToolTip"));
this.cbPouzivatHK.UseVisualStyleBackColor = true;
this.cbPouzivatHK.CheckedChanged += new System.EventHandler(this.cbPouzivatHK_CheckedChanged);
// btNacistVse
this.btNacistVse.AccessibleDescription = null;
this.btNacistVse.AccessibleName = null;
resources.ApplyResources(this.btNacistVse, "btNacistVse");
this.btNacistVse.BackgroundImage = null;
this.btNacistVse.Font = null;
this.btNacistVse.Name = "btNacistVse";
this.toolTip1.SetToolTip(this.btNacistVse, resources.GetString("btNacistVse.ToolTip"));
this.btNacistVse.UseVisualStyleBackColor = true;
this.btNacistVse.Click += new System.EventHandler(this.btNacistVse_Click);
// timer2
this.timer2.Interval = 60000;
this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
// toolTip1
this.toolTip1.Active = false;
// printPreviewDialog1
this.printPreviewDialog1.AccessibleDescription = null;
this.printPreviewDialog1.AccessibleName = null;
resources.ApplyResources(this.printPreviewDialog1, "printPreviewDialog1");
this.printPreviewDialog1.BackgroundImage = null;
this.printPreviewDialog1.Font = null;
this.printPreviewDialog1.Name = "printPreviewDialog1";
this.printPreviewDialog1.UseAntiAlias = true;
this.toolTip1.SetToolTip(this.printPreviewDialog1, resources.GetString("printPreviewDialog1.ToolTip"));
// fbVyberAdresar
resources.ApplyResources(this.fbVyberAdresar, "fbVyberAdresar");
// printDialog1
this.printDialog1.UseEXDialog = true;
// timer3
this.timer3.Interval = 3000;
this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
// timer4
this.timer4.Enabled = true;
this.timer4.Interval = 5000;
this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
// Form1
this.AccessibleDescription = null;
this.AccessibleName = null;
resources.ApplyResources(this, "$this");
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackgroundImage = null;
this.Controls.Add(this.btNacistVse);
this.Controls.Add(this.tabControl1);
this.Controls.Add(this.btOdeslatVse);
this.Controls.Add(this.btOdeslat);
this.Controls.Add(this.statusStrip1);
this.Controls.Add(this.menuStrip1);
this.Font = null;
this.MainMenuStrip = this.menuStrip1;
this.Name = "Form1";
this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
this.Load += new System.EventHandler(this.Form1_Load);
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
this.statusStrip1.ResumeLayout(false);
this.statusStrip1.PerformLayout();
this.menuStrip1.ResumeLayout(false);
this.menuStrip1.PerformLayout();
this.tabPage3.ResumeLayout(false);
this.panel8.ResumeLayout(false);
this.panel8.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.dgvGSMc)).EndInit();
this.panel6.ResumeLayout(false);
this.panel6.PerformLayout();
this.panel5.ResumeLayout(false);
this.panel5.PerformLayout();
this.tabPage2.ResumeLayout(false);
this.panel18.ResumeLayout(false);
this.panel18.PerformLayout();
this.panel19.ResumeLayout(false);
this.panel19.PerformLayout();
this.panel34.ResumeLayout(false);
this.panel34.PerformLayout();
this.panel20.ResumeLayout(false);
this.panel20.PerformLayout();
this.panel21.ResumeLayout(false);
this.panel21.PerformLayout();
this.panel22.ResumeLayout(false);
this.panel22.PerformLayout();
this.panel23.ResumeLayout(false);
this.panel23.PerformLayout();
this.panel9.ResumeLayout(false);
this.panel9.PerformLayout();
this.panel14.ResumeLayout(false);
this.panel14.PerformLayout();
this.panel33.ResumeLayout(false);
this.panel33.PerformLayout();
this.panel17.ResumeLayout(false);
this.panel17.PerformLayout();
this.panel16.ResumeLayout(false);
this.panel16.PerformLayout();
this.panel15.ResumeLayout(false);
this.panel15.PerformLayout();
this.panel13.ResumeLayout(false);
this.panel13.PerformLayout();
this.tabPage1.ResumeLayout(false);
this.panel10.ResumeLayout(false);
this.panel10.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
this.p2t.ResumeLayout(false);
this.p2t.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.konstTE6)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.konstTE4)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.konstTE2)).EndInit();
this.p2d.ResumeLayout(false);
this.p2d.PerformLayout();
this.panel7.ResumeLayout(false);
this.panel7.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
this.p1t.ResumeLayout(false);
this.p1t.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.konstTE1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.konstTE3)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.konstTE5)).EndInit();
this.p1d.ResumeLayout(false);
this.p1d.PerformLayout();
this.panel11.ResumeLayout(false);
this.panel11.PerformLayout();
this.panel12.ResumeLayout(false);
this.panel12.PerformLayout();
this.tabPage4.ResumeLayout(false);
this.tabPage4.PerformLayout();
this.panel35.ResumeLayout(false);
this.panel35.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
this.panel32.ResumeLayout(false);
this.panel32.PerformLayout();
this.panel4.ResumeLayout(false);
this.panel4.PerformLayout();
this.panel28.ResumeLayout(false);
this.panel28.PerformLayout();
this.panel26.ResumeLayout(false);
this.panel26.PerformLayout();
this.panel27.ResumeLayout(false);
this.panel27.PerformLayout();
this.panel24.ResumeLayout(false);
this.panel24.PerformLayout();
this.panel29.ResumeLayout(false);
this.panel29.PerformLayout();
this.panel31.ResumeLayout(false);
this.panel31.PerformLayout();
this.panel30.ResumeLayout(false);
this.panel30.PerformLayout();
this.panel25.ResumeLayout(false);
this.panel25.PerformLayout();
this.panel3.ResumeLayout(false);
this.panel3.PerformLayout();
this.panel2.ResumeLayout(false);
this.panel2.PerformLayout();
this.panel1.ResumeLayout(false);
this.panel1.PerformLayout();
this.tabControl1.ResumeLayout(false);
this.tabPage5.ResumeLayout(false);
this.tabControl2.ResumeLayout(false);
this.tabPage6.ResumeLayout(false);
this.tabPage6.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.konstTE7)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
this.tabPage7.ResumeLayout(false);
this.tabPage7.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.konstCKP)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
this.tabPage8.ResumeLayout(false);
this.tabPage8.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
this.tabPage9.ResumeLayout(false);
this.tabPage9.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
this.groupBox1.ResumeLayout(false);
this.groupBox1.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.dgvHK)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();

}
    }
}
