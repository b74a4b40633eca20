/*
 * Shows a fixed-size confirmation dialog warning that a revert overwrites edits to the files. Yes
 * sets DialogResult to OK and disposes the form; No only disposes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace P4EXP
{
    public class RevertWarning : Form
    {
        private Button YesBtn;
        private Button NoBtn;
        private Label warningLbl1;
        private IContainer components = null;

        public RevertWarning()
        {
            InitializeComponent();
        }

        private void YesBtn_Click(object sender, EventArgs e)
        {
            // Set before disposing so the OK result is recorded as the form closes.
            DialogResult = DialogResult.OK;
            Dispose();
        }

        private void NoBtn_Click(object sender, EventArgs e)
        {
            // DialogResult is left unset here, so it is never OK.
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the components container only on explicit disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RevertWarning));
            YesBtn = new Button();
            NoBtn = new Button();
            warningLbl1 = new Label();
            SuspendLayout();
            // 
            // YesBtn
            // 
            YesBtn.Location = new Point(51, 88);
            YesBtn.Name = "YesBtn";
            YesBtn.Size = new Size(75, 23);
            YesBtn.TabIndex = 0;
            YesBtn.Text = "Yes";
            YesBtn.UseVisualStyleBackColor = true;
            YesBtn.Click += new EventHandler(YesBtn_Click);
            // 
            // NoBtn
            // 
            NoBtn.Location = new Point(158, 88);
            NoBtn.Name = "NoBtn";
            NoBtn.Size = new Size(75, 23);
            NoBtn.TabIndex = 1;
            NoBtn.Text = "No";
            NoBtn.UseVisualStyleBackColor = true;
            NoBtn.Click += new EventHandler(NoBtn_Click);
            // 
            // warningLbl1
            // 
            warningLbl1.AutoSize = true;
            warningLbl1.Location = new Point(12, 28);
            warningLbl1.Name = "warningLbl1";
            warningLbl1.Size = new Size(242, 26);
            warningLbl1.TabIndex = 2;
            warningLbl1.Text = "Reverting file(s) will overwrite any edits to the files.\r\nProceed with revert?";
            // 
            // RevertWarning
            // 
            AcceptButton = YesBtn;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 124);
            Controls.Add(warningLbl1);
            Controls.Add(NoBtn);
            Controls.Add(YesBtn);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RevertWarning";
            Text = "Helix";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
