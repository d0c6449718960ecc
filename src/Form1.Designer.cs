using System;
using System.Drawing;
using System.Windows.Forms;

namespace TrainingSW2014
{
    public partial class Form1
    {
        private Panel PurchaseButtonPanel;
        private Panel RegisterButtonPanel;
        private ComboBox MasterIndexComboBox;
        private Button ShortCutKeyButton;
        private Panel ShortCutKeyPanel;
        private Label ShortCutKeyLabel;

        private void InitializeComponent()
        {
            PurchaseButtonPanel = new Panel();
            RegisterButtonPanel = new Panel();
            MasterIndexComboBox = new ComboBox();
            ShortCutKeyButton = new Button();
            ShortCutKeyPanel = new Panel();
            ShortCutKeyLabel = new Label();
            ShortCutKeyPanel.SuspendLayout();
            SuspendLayout();

            PurchaseButtonPanel.Location = new Point(12, 12);
            PurchaseButtonPanel.Name = "PurchaseButtonPanel";
            PurchaseButtonPanel.Size = new Size(200, 40);

            RegisterButtonPanel.Location = new Point(218, 12);
            RegisterButtonPanel.Name = "RegisterButtonPanel";
            RegisterButtonPanel.Size = new Size(200, 40);

            MasterIndexComboBox.Location = new Point(424, 12);
            MasterIndexComboBox.Name = "MasterIndexComboBox";
            MasterIndexComboBox.Size = new Size(60, 21);
            MasterIndexComboBox.Visible = false;

            ShortCutKeyButton.Location = new Point(12, 526);
            ShortCutKeyButton.Name = "ShortCutKeyButton";
            ShortCutKeyButton.Size = new Size(100, 23);
            ShortCutKeyButton.Text = "Shortcut Keys";
            ShortCutKeyButton.Click += new EventHandler(ShortCutKeyButton_Click);

            ShortCutKeyLabel.Dock = DockStyle.Fill;
            ShortCutKeyLabel.Name = "ShortCutKeyLabel";
            ShortCutKeyLabel.Text = "Ctrl+Alt+P      Play or pause the lesson\r\nCtrl+Alt+N      Next lesson\r\nCtrl+Alt+B      Lesson before\r\nCtrl+Alt+Left   5 seconds back\r\nCtrl+Alt+Right  5 seconds on";

            ShortCutKeyPanel.BorderStyle = BorderStyle.FixedSingle;
            ShortCutKeyPanel.Controls.Add(ShortCutKeyLabel);
            ShortCutKeyPanel.Location = new Point(242, 200);
            ShortCutKeyPanel.Name = "ShortCutKeyPanel";
            ShortCutKeyPanel.Size = new Size(300, 100);
            ShortCutKeyPanel.Visible = false;

            ClientSize = new Size(784, 561);
            Controls.Add(PurchaseButtonPanel);
            Controls.Add(RegisterButtonPanel);
            Controls.Add(MasterIndexComboBox);
            Controls.Add(ShortCutKeyButton);
            Controls.Add(ShortCutKeyPanel);
            Name = "Form1";
            Text = "Lesson Player";
            ShortCutKeyPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
