namespace CheckEDF
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.ofdTaregtEdfFilePath = new System.Windows.Forms.OpenFileDialog();
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.labFileName = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.tlpEdfInfo = new System.Windows.Forms.TableLayoutPanel();
            this.txtTitleFileName = new System.Windows.Forms.TextBox();
            this.txtTitleEdfFormat = new System.Windows.Forms.TextBox();
            this.txtTitleDeviceName = new System.Windows.Forms.TextBox();
            this.txtTitleStartTime = new System.Windows.Forms.TextBox();
            this.txtTitleTotalTime = new System.Windows.Forms.TextBox();
            this.txtTitleZeroTime = new System.Windows.Forms.TextBox();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.txtEdfFormat = new System.Windows.Forms.TextBox();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.txtStartTime = new System.Windows.Forms.TextBox();
            this.txtTotalTime = new System.Windows.Forms.TextBox();
            this.txtZeroTime = new System.Windows.Forms.TextBox();
            this.tlpEdfInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelect.Location = new System.Drawing.Point(373, 21);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 31);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "選択";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFilePath.Location = new System.Drawing.Point(90, 23);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(277, 29);
            this.txtFilePath.TabIndex = 1;
            // 
            // labFileName
            // 
            this.labFileName.AutoSize = true;
            this.labFileName.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labFileName.Location = new System.Drawing.Point(12, 26);
            this.labFileName.Name = "labFileName";
            this.labFileName.Size = new System.Drawing.Size(74, 22);
            this.labFileName.TabIndex = 1;
            this.labFileName.Text = "ファイル名";
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnStart.Location = new System.Drawing.Point(14, 74);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 31);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "開始";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tlpEdfInfo
            // 
            this.tlpEdfInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpEdfInfo.BackColor = System.Drawing.Color.White;
            this.tlpEdfInfo.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpEdfInfo.ColumnCount = 2;
            this.tlpEdfInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpEdfInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlpEdfInfo.Controls.Add(this.txtTitleFileName, 0, 0);
            this.tlpEdfInfo.Controls.Add(this.txtTitleEdfFormat, 0, 1);
            this.tlpEdfInfo.Controls.Add(this.txtTitleDeviceName, 0, 2);
            this.tlpEdfInfo.Controls.Add(this.txtTitleStartTime, 0, 3);
            this.tlpEdfInfo.Controls.Add(this.txtTitleTotalTime, 0, 4);
            this.tlpEdfInfo.Controls.Add(this.txtTitleZeroTime, 0, 5);
            this.tlpEdfInfo.Controls.Add(this.txtFileName, 1, 0);
            this.tlpEdfInfo.Controls.Add(this.txtEdfFormat, 1, 1);
            this.tlpEdfInfo.Controls.Add(this.txtDeviceName, 1, 2);
            this.tlpEdfInfo.Controls.Add(this.txtStartTime, 1, 3);
            this.tlpEdfInfo.Controls.Add(this.txtTotalTime, 1, 4);
            this.tlpEdfInfo.Controls.Add(this.txtZeroTime, 1, 5);
            this.tlpEdfInfo.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tlpEdfInfo.Location = new System.Drawing.Point(14, 111);
            this.tlpEdfInfo.Name = "tlpEdfInfo";
            this.tlpEdfInfo.RowCount = 6;
            this.tlpEdfInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlpEdfInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlpEdfInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlpEdfInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this.tlpEdfInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlpEdfInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlpEdfInfo.Size = new System.Drawing.Size(434, 214);
            this.tlpEdfInfo.TabIndex = 4;
            // 
            // txtTitleFileName
            // 
            this.txtTitleFileName.BackColor = System.Drawing.Color.White;
            this.txtTitleFileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitleFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitleFileName.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTitleFileName.Location = new System.Drawing.Point(7, 5);
            this.txtTitleFileName.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtTitleFileName.Name = "txtTitleFileName";
            this.txtTitleFileName.ReadOnly = true;
            this.txtTitleFileName.Size = new System.Drawing.Size(141, 22);
            this.txtTitleFileName.TabIndex = 0;
            this.txtTitleFileName.Text = "ファイル名";
            // 
            // txtTitleEdfFormat
            // 
            this.txtTitleEdfFormat.BackColor = System.Drawing.Color.White;
            this.txtTitleEdfFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitleEdfFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitleEdfFormat.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTitleEdfFormat.Location = new System.Drawing.Point(7, 35);
            this.txtTitleEdfFormat.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtTitleEdfFormat.Name = "txtTitleEdfFormat";
            this.txtTitleEdfFormat.ReadOnly = true;
            this.txtTitleEdfFormat.Size = new System.Drawing.Size(141, 22);
            this.txtTitleEdfFormat.TabIndex = 2;
            this.txtTitleEdfFormat.Text = "EDFフォーマット";
            // 
            // txtTitleDeviceName
            // 
            this.txtTitleDeviceName.BackColor = System.Drawing.Color.White;
            this.txtTitleDeviceName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitleDeviceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitleDeviceName.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTitleDeviceName.Location = new System.Drawing.Point(7, 65);
            this.txtTitleDeviceName.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtTitleDeviceName.Name = "txtTitleDeviceName";
            this.txtTitleDeviceName.ReadOnly = true;
            this.txtTitleDeviceName.Size = new System.Drawing.Size(141, 22);
            this.txtTitleDeviceName.TabIndex = 6;
            this.txtTitleDeviceName.Text = "デバイス名";
            // 
            // txtTitleStartTime
            // 
            this.txtTitleStartTime.BackColor = System.Drawing.Color.White;
            this.txtTitleStartTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitleStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitleStartTime.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTitleStartTime.Location = new System.Drawing.Point(7, 95);
            this.txtTitleStartTime.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtTitleStartTime.Name = "txtTitleStartTime";
            this.txtTitleStartTime.ReadOnly = true;
            this.txtTitleStartTime.Size = new System.Drawing.Size(141, 22);
            this.txtTitleStartTime.TabIndex = 1;
            this.txtTitleStartTime.Text = "計測日時";
            // 
            // txtTitleTotalTime
            // 
            this.txtTitleTotalTime.BackColor = System.Drawing.Color.White;
            this.txtTitleTotalTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitleTotalTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitleTotalTime.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTitleTotalTime.Location = new System.Drawing.Point(7, 156);
            this.txtTitleTotalTime.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtTitleTotalTime.Name = "txtTitleTotalTime";
            this.txtTitleTotalTime.ReadOnly = true;
            this.txtTitleTotalTime.Size = new System.Drawing.Size(141, 22);
            this.txtTitleTotalTime.TabIndex = 5;
            this.txtTitleTotalTime.Text = "計測時間";
            // 
            // txtTitleZeroTime
            // 
            this.txtTitleZeroTime.BackColor = System.Drawing.Color.White;
            this.txtTitleZeroTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitleZeroTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitleZeroTime.Font = new System.Drawing.Font("Meiryo UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTitleZeroTime.Location = new System.Drawing.Point(7, 186);
            this.txtTitleZeroTime.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtTitleZeroTime.Name = "txtTitleZeroTime";
            this.txtTitleZeroTime.ReadOnly = true;
            this.txtTitleZeroTime.Size = new System.Drawing.Size(141, 22);
            this.txtTitleZeroTime.TabIndex = 9;
            this.txtTitleZeroTime.Text = "データ欠損時間";
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.White;
            this.txtFileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFileName.Location = new System.Drawing.Point(158, 5);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(272, 22);
            this.txtFileName.TabIndex = 10;
            // 
            // txtEdfFormat
            // 
            this.txtEdfFormat.BackColor = System.Drawing.Color.White;
            this.txtEdfFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEdfFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEdfFormat.Location = new System.Drawing.Point(158, 35);
            this.txtEdfFormat.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtEdfFormat.Name = "txtEdfFormat";
            this.txtEdfFormat.ReadOnly = true;
            this.txtEdfFormat.Size = new System.Drawing.Size(272, 22);
            this.txtEdfFormat.TabIndex = 11;
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.BackColor = System.Drawing.Color.White;
            this.txtDeviceName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeviceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDeviceName.Location = new System.Drawing.Point(158, 65);
            this.txtDeviceName.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.ReadOnly = true;
            this.txtDeviceName.Size = new System.Drawing.Size(272, 22);
            this.txtDeviceName.TabIndex = 12;
            // 
            // txtStartTime
            // 
            this.txtStartTime.BackColor = System.Drawing.Color.White;
            this.txtStartTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStartTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtStartTime.Location = new System.Drawing.Point(153, 95);
            this.txtStartTime.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.txtStartTime.Multiline = true;
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.ReadOnly = true;
            this.txtStartTime.Size = new System.Drawing.Size(272, 53);
            this.txtStartTime.TabIndex = 13;
            // 
            // txtTotalTime
            // 
            this.txtTotalTime.BackColor = System.Drawing.Color.White;
            this.txtTotalTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalTime.Location = new System.Drawing.Point(158, 156);
            this.txtTotalTime.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtTotalTime.Name = "txtTotalTime";
            this.txtTotalTime.ReadOnly = true;
            this.txtTotalTime.Size = new System.Drawing.Size(272, 22);
            this.txtTotalTime.TabIndex = 14;
            // 
            // txtZeroTime
            // 
            this.txtZeroTime.BackColor = System.Drawing.Color.White;
            this.txtZeroTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtZeroTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZeroTime.Location = new System.Drawing.Point(158, 186);
            this.txtZeroTime.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            this.txtZeroTime.Name = "txtZeroTime";
            this.txtZeroTime.ReadOnly = true;
            this.txtZeroTime.Size = new System.Drawing.Size(272, 22);
            this.txtZeroTime.TabIndex = 15;
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 337);
            this.Controls.Add(this.tlpEdfInfo);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.labFileName);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnSelect);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "CheckEDF";
            this.tlpEdfInfo.ResumeLayout(false);
            this.tlpEdfInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdTaregtEdfFilePath;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Label labFileName;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TableLayoutPanel tlpEdfInfo;
        private System.Windows.Forms.TextBox txtTitleFileName;
        private System.Windows.Forms.TextBox txtTitleEdfFormat;
        private System.Windows.Forms.TextBox txtTitleDeviceName;
        private System.Windows.Forms.TextBox txtTitleStartTime;
        private System.Windows.Forms.TextBox txtTitleTotalTime;
        private System.Windows.Forms.TextBox txtTitleZeroTime;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.TextBox txtEdfFormat;
        private System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.TextBox txtStartTime;
        private System.Windows.Forms.TextBox txtTotalTime;
        private System.Windows.Forms.TextBox txtZeroTime;
    }
}
