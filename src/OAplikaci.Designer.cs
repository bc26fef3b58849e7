namespace GST2
{
    partial class OAplikaci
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
            this.lNazev = new System.Windows.Forms.Label();
            this.lVerze = new System.Windows.Forms.Label();
            this.btZavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lNazev
            // 
            this.lNazev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lNazev.Location = new System.Drawing.Point(12, 12);
            this.lNazev.Name = "lNazev";
            this.lNazev.Size = new System.Drawing.Size(260, 25);
            this.lNazev.TabIndex = 0;
            this.lNazev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lVerze
            // 
            this.lVerze.Location = new System.Drawing.Point(12, 45);
            this.lVerze.Name = "lVerze";
            this.lVerze.Size = new System.Drawing.Size(260, 20);
            this.lVerze.TabIndex = 1;
            this.lVerze.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btZavrit
            // 
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btZavrit.Location = new System.Drawing.Point(104, 80);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Size = new System.Drawing.Size(75, 25);
            this.btZavrit.TabIndex = 2;
            this.btZavrit.Text = "OK";
            this.btZavrit.UseVisualStyleBackColor = true;
            // 
            // OAplikaci
            // 
            this.AcceptButton = this.btZavrit;
            this.ClientSize = new System.Drawing.Size(284, 117);
            this.Controls.Add(this.btZavrit);
            this.Controls.Add(this.lVerze);
            this.Controls.Add(this.lNazev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OAplikaci";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "O aplikaci";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lNazev;
        private System.Windows.Forms.Label lVerze;
        private System.Windows.Forms.Button btZavrit;
    }
}
