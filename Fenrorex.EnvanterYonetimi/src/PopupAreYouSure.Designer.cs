namespace Fenrorex.EnvanterYonetimi
{
    partial class PopupAreYouSure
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupAreYouSure));
            this._btnHayir = new DevExpress.XtraEditors.SimpleButton();
            this._btnEvet = new DevExpress.XtraEditors.SimpleButton();
            this._lblEventMessage = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // _btnHayir
            // 
            this._btnHayir.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnHayir.Appearance.Options.UseFont = true;
            this._btnHayir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnHayir.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnHayir.Location = new System.Drawing.Point(20, 132);
            this._btnHayir.Name = "_btnHayir";
            this._btnHayir.Size = new System.Drawing.Size(140, 40);
            this._btnHayir.TabIndex = 1;
            this._btnHayir.Text = "Hayır";
            this._btnHayir.Click += new System.EventHandler(this._btnHayir_Click);
            // 
            // _btnEvet
            // 
            this._btnEvet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnEvet.Appearance.Options.UseFont = true;
            this._btnEvet.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnEvet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnEvet.Location = new System.Drawing.Point(243, 132);
            this._btnEvet.Name = "_btnEvet";
            this._btnEvet.Size = new System.Drawing.Size(140, 40);
            this._btnEvet.TabIndex = 2;
            this._btnEvet.Text = "Evet";
            this._btnEvet.Click += new System.EventHandler(this._btnEvet_Click);
            // 
            // _lblEventMessage
            // 
            this._lblEventMessage.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._lblEventMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this._lblEventMessage.Location = new System.Drawing.Point(12, 12);
            this._lblEventMessage.Name = "_lblEventMessage";
            this._lblEventMessage.Padding = new System.Windows.Forms.Padding(2);
            this._lblEventMessage.Size = new System.Drawing.Size(381, 106);
            this._lblEventMessage.TabIndex = 15;
            // 
            // PopupAreYouSure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 184);
            this.Controls.Add(this._lblEventMessage);
            this.Controls.Add(this._btnEvet);
            this.Controls.Add(this._btnHayir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupAreYouSure";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emin misiniz?";
            this.Load += new System.EventHandler(this.AreYouSure_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton _btnHayir;
        private DevExpress.XtraEditors.SimpleButton _btnEvet;
        private DevExpress.XtraEditors.LabelControl _lblEventMessage;
    }
}
