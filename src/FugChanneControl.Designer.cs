namespace dbFugRemote
{
    partial class FugChanneControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBandlage = new dbFugRemote.FugControlLabel();
            this.lblBetriebsart = new dbFugRemote.FugControlLabel();
            this.btnBetriebsartDown = new dbFugRemote.FugControlButton();
            this.btnBandlageDown = new dbFugRemote.FugControlButton();
            this.btnBandlageUp = new dbFugRemote.FugControlButton();
            this.btnBetriebsartUp = new dbFugRemote.FugControlButton();
            this.lblKanal1 = new dbFugRemote.FugControlLabel();
            this.lblKanal10 = new dbFugRemote.FugControlLabel();
            this.btnKanal1Down = new dbFugRemote.FugControlButton();
            this.btnKanal10Down = new dbFugRemote.FugControlButton();
            this.btnKanal100Down = new dbFugRemote.FugControlButton();
            this.btnKanal1Up = new dbFugRemote.FugControlButton();
            this.btnKanal10Up = new dbFugRemote.FugControlButton();
            this.btnKanal100Up = new dbFugRemote.FugControlButton();
            this.lblKanal100 = new dbFugRemote.FugControlLabel();
            this.timError = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblBandlage, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblBetriebsart, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnBetriebsartDown, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnBandlageDown, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnBandlageUp, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnBetriebsartUp, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblKanal1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblKanal10, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnKanal1Down, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnKanal10Down, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnKanal100Down, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnKanal1Up, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnKanal10Up, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnKanal100Up, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblKanal100, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(301, 208);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblBandlage
            // 
            this.lblBandlage.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBandlage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBandlage.Location = new System.Drawing.Point(240, 52);
            this.lblBandlage.Margin = new System.Windows.Forms.Padding(0);
            this.lblBandlage.Name = "lblBandlage";
            this.lblBandlage.Size = new System.Drawing.Size(61, 104);
            this.lblBandlage.TabIndex = 17;
            this.lblBandlage.Text = "U";
            // 
            // lblBetriebsart
            // 
            this.lblBetriebsart.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBetriebsart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBetriebsart.Location = new System.Drawing.Point(180, 52);
            this.lblBetriebsart.Margin = new System.Windows.Forms.Padding(0);
            this.lblBetriebsart.Name = "lblBetriebsart";
            this.lblBetriebsart.Size = new System.Drawing.Size(60, 104);
            this.lblBetriebsart.TabIndex = 16;
            this.lblBetriebsart.Text = "G";
            // 
            // btnBetriebsartDown
            // 
            this.btnBetriebsartDown.ArrowType = dbFugRemote.FugControlButton.FugControlButtonArrowType.ArrowDown;
            this.btnBetriebsartDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBetriebsartDown.FmsText = "0";
            this.btnBetriebsartDown.Location = new System.Drawing.Point(183, 159);
            this.btnBetriebsartDown.Name = "btnBetriebsartDown";
            this.btnBetriebsartDown.Size = new System.Drawing.Size(54, 46);
            this.btnBetriebsartDown.TabIndex = 15;
            this.btnBetriebsartDown.UseVisualStyleBackColor = true;
            this.btnBetriebsartDown.Click += new System.EventHandler(this.btnBetriebsartDown_Click);
            // 
            // btnBandlageDown
            // 
            this.btnBandlageDown.ArrowType = dbFugRemote.FugControlButton.FugControlButtonArrowType.ArrowDown;
            this.btnBandlageDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBandlageDown.FmsText = "0";
            this.btnBandlageDown.Location = new System.Drawing.Point(243, 159);
            this.btnBandlageDown.Name = "btnBandlageDown";
            this.btnBandlageDown.Size = new System.Drawing.Size(55, 46);
            this.btnBandlageDown.TabIndex = 14;
            this.btnBandlageDown.UseVisualStyleBackColor = true;
            this.btnBandlageDown.Click += new System.EventHandler(this.btnBandlageDown_Click);
            // 
            // btnBandlageUp
            // 
            this.btnBandlageUp.ArrowType = dbFugRemote.FugControlButton.FugControlButtonArrowType.ArrowUp;
            this.btnBandlageUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBandlageUp.FmsText = "0";
            this.btnBandlageUp.Location = new System.Drawing.Point(243, 3);
            this.btnBandlageUp.Name = "btnBandlageUp";
            this.btnBandlageUp.Size = new System.Drawing.Size(55, 46);
            this.btnBandlageUp.TabIndex = 13;
            this.btnBandlageUp.UseVisualStyleBackColor = true;
            this.btnBandlageUp.Click += new System.EventHandler(this.btnBandlageUp_Click);
            // 
            // btnBetriebsartUp
            // 
            this.btnBetriebsartUp.ArrowType = dbFugRemote.FugControlButton.FugControlButtonArrowType.ArrowUp;
            this.btnBetriebsartUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBetriebsartUp.FmsText = "0";
            this.btnBetriebsartUp.Location = new System.Drawing.Point(183, 3);
            this.btnBetriebsartUp.Name = "btnBetriebsartUp";
            this.btnBetriebsartUp.Size = new System.Drawing.Size(54, 46);
            this.btnBetriebsartUp.TabIndex = 12;
            this.btnBetriebsartUp.UseVisualStyleBackColor = true;
            this.btnBetriebsartUp.Click += new System.EventHandler(this.btnBetriebsartUp_Click);
            // 
            // lblKanal1
            // 
            this.lblKanal1.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblKanal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKanal1.Location = new System.Drawing.Point(120, 52);
            this.lblKanal1.Margin = new System.Windows.Forms.Padding(0);
            this.lblKanal1.Name = "lblKanal1";
            this.lblKanal1.Size = new System.Drawing.Size(60, 104);
            this.lblKanal1.TabIndex = 11;
            this.lblKanal1.Text = "1";
            // 
            // lblKanal10
            // 
            this.lblKanal10.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblKanal10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKanal10.Location = new System.Drawing.Point(60, 52);
            this.lblKanal10.Margin = new System.Windows.Forms.Padding(0);
            this.lblKanal10.Name = "lblKanal10";
            this.lblKanal10.Size = new System.Drawing.Size(60, 104);
            this.lblKanal10.TabIndex = 10;
            this.lblKanal10.Text = "1";
            // 
            // btnKanal1Down
            // 
            this.btnKanal1Down.ArrowType = dbFugRemote.FugControlButton.FugControlButtonArrowType.ArrowDown;
            this.btnKanal1Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKanal1Down.FmsText = "0";
            this.btnKanal1Down.Location = new System.Drawing.Point(123, 159);
            this.btnKanal1Down.Name = "btnKanal1Down";
            this.btnKanal1Down.Size = new System.Drawing.Size(54, 46);
            this.btnKanal1Down.TabIndex = 8;
            this.btnKanal1Down.UseVisualStyleBackColor = true;
            this.btnKanal1Down.Click += new System.EventHandler(this.btnKanal1Down_Click);
            // 
            // btnKanal10Down
            // 
            this.btnKanal10Down.ArrowType = dbFugRemote.FugControlButton.FugControlButtonArrowType.ArrowDown;
            this.btnKanal10Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKanal10Down.FmsText = "0";
            this.btnKanal10Down.Location = new System.Drawing.Point(63, 159);
            this.btnKanal10Down.Name = "btnKanal10Down";
            this.btnKanal10Down.Size = new System.Drawing.Size(54, 46);
            this.btnKanal10Down.TabIndex = 7;
            this.btnKanal10Down.UseVisualStyleBackColor = true;
            this.btnKanal10Down.Click += new System.EventHandler(this.btnKanal10Down_Click);
            // 
            // btnKanal100Down
            // 
            this.btnKanal100Down.ArrowType = dbFugRemote.FugControlButton.FugControlButtonArrowType.ArrowDown;
            this.btnKanal100Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKanal100Down.FmsText = "0";
            this.btnKanal100Down.Location = new System.Drawing.Point(3, 159);
            this.btnKanal100Down.Name = "btnKanal100Down";
            this.btnKanal100Down.Size = new System.Drawing.Size(54, 46);
            this.btnKanal100Down.TabIndex = 6;
            this.btnKanal100Down.UseVisualStyleBackColor = true;
            this.btnKanal100Down.Click += new System.EventHandler(this.btnKanal100Down_Click);
            // 
            // btnKanal1Up
            // 
            this.btnKanal1Up.ArrowType = dbFugRemote.FugControlButton.FugControlButtonArrowType.ArrowUp;
            this.btnKanal1Up.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKanal1Up.FmsText = "0";
            this.btnKanal1Up.Location = new System.Drawing.Point(123, 3);
            this.btnKanal1Up.Name = "btnKanal1Up";
            this.btnKanal1Up.Size = new System.Drawing.Size(54, 46);
            this.btnKanal1Up.TabIndex = 2;
            this.btnKanal1Up.UseVisualStyleBackColor = true;
            this.btnKanal1Up.Click += new System.EventHandler(this.btnKanal1Up_Click);
            // 
            // btnKanal10Up
            // 
            this.btnKanal10Up.ArrowType = dbFugRemote.FugControlButton.FugControlButtonArrowType.ArrowUp;
            this.btnKanal10Up.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKanal10Up.FmsText = "0";
            this.btnKanal10Up.Location = new System.Drawing.Point(63, 3);
            this.btnKanal10Up.Name = "btnKanal10Up";
            this.btnKanal10Up.Size = new System.Drawing.Size(54, 46);
            this.btnKanal10Up.TabIndex = 1;
            this.btnKanal10Up.UseVisualStyleBackColor = true;
            this.btnKanal10Up.Click += new System.EventHandler(this.btnKanal10Up_Click);
            // 
            // btnKanal100Up
            // 
            this.btnKanal100Up.ArrowType = dbFugRemote.FugControlButton.FugControlButtonArrowType.ArrowUp;
            this.btnKanal100Up.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKanal100Up.FmsText = "0";
            this.btnKanal100Up.Location = new System.Drawing.Point(3, 3);
            this.btnKanal100Up.Name = "btnKanal100Up";
            this.btnKanal100Up.Size = new System.Drawing.Size(54, 46);
            this.btnKanal100Up.TabIndex = 0;
            this.btnKanal100Up.UseVisualStyleBackColor = true;
            this.btnKanal100Up.Click += new System.EventHandler(this.btnKanal100Up_Click);
            // 
            // lblKanal100
            // 
            this.lblKanal100.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblKanal100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKanal100.Location = new System.Drawing.Point(0, 52);
            this.lblKanal100.Margin = new System.Windows.Forms.Padding(0);
            this.lblKanal100.Name = "lblKanal100";
            this.lblKanal100.Size = new System.Drawing.Size(60, 104);
            this.lblKanal100.TabIndex = 9;
            this.lblKanal100.Text = "1";
            // 
            // timError
            // 
            this.timError.Enabled = true;
            this.timError.Interval = 500;
            this.timError.Tick += new System.EventHandler(this.timError_Tick);
            // 
            // FugChanneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FugChanneControl";
            this.Size = new System.Drawing.Size(301, 208);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private FugControlButton btnKanal10Up;
        private FugControlButton btnKanal100Up;
        private FugControlButton btnKanal1Down;
        private FugControlButton btnKanal10Down;
        private FugControlButton btnKanal100Down;
        private FugControlButton btnKanal1Up;
        private FugControlLabel lblKanal100;
        private FugControlLabel lblKanal1;
        private FugControlLabel lblKanal10;
        private FugControlButton btnBetriebsartDown;
        private FugControlButton btnBandlageDown;
        private FugControlButton btnBandlageUp;
        private FugControlButton btnBetriebsartUp;
        private FugControlLabel lblBandlage;
        private FugControlLabel lblBetriebsart;
        private System.Windows.Forms.Timer timError;
    }
}
