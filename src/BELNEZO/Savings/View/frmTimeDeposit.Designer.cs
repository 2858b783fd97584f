namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmTimeDeposit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.pnlBody = new MetroFramework.Controls.MetroPanel();
            this.pnlCenter = new MetroFramework.Controls.MetroPanel();
            this.dgvItems = new MetroFramework.Controls.MetroGrid();
            this.pnlTop = new MetroFramework.Controls.MetroPanel();
            this.btnOtherOwner = new MetroFramework.Controls.MetroButton();
            this.btnNewContract = new MetroFramework.Controls.MetroButton();
            this.lbldepositorType = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.lblHolderName = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblDepositor = new MetroFramework.Controls.MetroLabel();
            this.txtdepositorId = new MetroFramework.Controls.MetroTextBox();
            this.pnlBot = new MetroFramework.Controls.MetroPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.transDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crossreference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.withdraw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deposit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.terms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.withdrawn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cancelled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matured = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.renewed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBody.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBody.Controls.Add(this.pnlCenter);
            this.pnlBody.Controls.Add(this.pnlTop);
            this.pnlBody.Controls.Add(this.pnlBot);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.HorizontalScrollbarBarColor = true;
            this.pnlBody.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlBody.HorizontalScrollbarSize = 10;
            this.pnlBody.Location = new System.Drawing.Point(20, 60);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(856, 479);
            this.pnlBody.TabIndex = 0;
            this.pnlBody.VerticalScrollbarBarColor = true;
            this.pnlBody.VerticalScrollbarHighlightOnWheel = false;
            this.pnlBody.VerticalScrollbarSize = 10;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCenter.Controls.Add(this.dgvItems);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.HorizontalScrollbarBarColor = true;
            this.pnlCenter.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlCenter.HorizontalScrollbarSize = 10;
            this.pnlCenter.Location = new System.Drawing.Point(0, 137);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(854, 330);
            this.pnlCenter.TabIndex = 3;
            this.pnlCenter.VerticalScrollbarBarColor = true;
            this.pnlCenter.VerticalScrollbarHighlightOnWheel = false;
            this.pnlCenter.VerticalScrollbarSize = 10;
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToResizeRows = false;
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItems.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvItems.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.ColumnHeadersHeight = 40;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.transDate,
            this.reference,
            this.crossreference,
            this.transType,
            this.withdraw,
            this.deposit,
            this.interest,
            this.balance,
            this.dueDate,
            this.terms,
            this.transstatus,
            this.withdrawn,
            this.cancelled,
            this.matured,
            this.renewed,
            this.transNum});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItems.EnableHeadersVisualStyles = false;
            this.dgvItems.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvItems.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvItems.Location = new System.Drawing.Point(0, 0);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.RowHeadersWidth = 20;
            this.dgvItems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvItems.RowTemplate.Height = 20;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(852, 328);
            this.dgvItems.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvItems.TabIndex = 6;
            this.dgvItems.UseCustomBackColor = true;
            this.dgvItems.UseCustomForeColor = true;
            this.dgvItems.UseStyleColors = true;
            this.dgvItems.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellMouseEnter);
            this.dgvItems.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_RowEnter);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.btnOtherOwner);
            this.pnlTop.Controls.Add(this.btnNewContract);
            this.pnlTop.Controls.Add(this.lbldepositorType);
            this.pnlTop.Controls.Add(this.metroLabel5);
            this.pnlTop.Controls.Add(this.lblHolderName);
            this.pnlTop.Controls.Add(this.metroLabel3);
            this.pnlTop.Controls.Add(this.lblDepositor);
            this.pnlTop.Controls.Add(this.txtdepositorId);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.HorizontalScrollbarBarColor = true;
            this.pnlTop.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlTop.HorizontalScrollbarSize = 10;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(854, 137);
            this.pnlTop.TabIndex = 2;
            this.pnlTop.VerticalScrollbarBarColor = true;
            this.pnlTop.VerticalScrollbarHighlightOnWheel = false;
            this.pnlTop.VerticalScrollbarSize = 10;
            // 
            // btnOtherOwner
            // 
            this.btnOtherOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOtherOwner.Location = new System.Drawing.Point(746, 59);
            this.btnOtherOwner.Name = "btnOtherOwner";
            this.btnOtherOwner.Size = new System.Drawing.Size(90, 31);
            this.btnOtherOwner.TabIndex = 264;
            this.btnOtherOwner.Text = "Other Owner";
            this.btnOtherOwner.UseSelectable = true;
            this.btnOtherOwner.Visible = false;
            // 
            // btnNewContract
            // 
            this.btnNewContract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewContract.Location = new System.Drawing.Point(746, 97);
            this.btnNewContract.Name = "btnNewContract";
            this.btnNewContract.Size = new System.Drawing.Size(90, 31);
            this.btnNewContract.TabIndex = 263;
            this.btnNewContract.Text = "New Contract";
            this.btnNewContract.UseSelectable = true;
            this.btnNewContract.Click += new System.EventHandler(this.btnNewContract_Click);
            // 
            // lbldepositorType
            // 
            this.lbldepositorType.AutoSize = true;
            this.lbldepositorType.Location = new System.Drawing.Point(120, 36);
            this.lbldepositorType.Name = "lbldepositorType";
            this.lbldepositorType.Size = new System.Drawing.Size(15, 19);
            this.lbldepositorType.TabIndex = 262;
            this.lbldepositorType.Text = "-";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(10, 36);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(105, 19);
            this.metroLabel5.TabIndex = 261;
            this.metroLabel5.Text = "Depositor Type :";
            // 
            // lblHolderName
            // 
            this.lblHolderName.Location = new System.Drawing.Point(120, 62);
            this.lblHolderName.Name = "lblHolderName";
            this.lblHolderName.Size = new System.Drawing.Size(406, 58);
            this.lblHolderName.TabIndex = 260;
            this.lblHolderName.WrapToLine = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(10, 62);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(104, 19);
            this.metroLabel3.TabIndex = 259;
            this.metroLabel3.Text = "Holder\'s Name :";
            // 
            // lblDepositor
            // 
            this.lblDepositor.AutoSize = true;
            this.lblDepositor.Location = new System.Drawing.Point(10, 10);
            this.lblDepositor.Name = "lblDepositor";
            this.lblDepositor.Size = new System.Drawing.Size(85, 19);
            this.lblDepositor.TabIndex = 257;
            this.lblDepositor.Text = "Account No :";
            this.lblDepositor.UseCustomForeColor = true;
            // 
            // txtdepositorId
            // 
            // 
            // 
            // 
            this.txtdepositorId.CustomButton.Image = null;
            this.txtdepositorId.CustomButton.Location = new System.Drawing.Point(196, 1);
            this.txtdepositorId.CustomButton.Name = "";
            this.txtdepositorId.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtdepositorId.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtdepositorId.CustomButton.TabIndex = 1;
            this.txtdepositorId.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtdepositorId.CustomButton.UseSelectable = true;
            this.txtdepositorId.CustomButton.Visible = false;
            this.txtdepositorId.Lines = new string[0];
            this.txtdepositorId.Location = new System.Drawing.Point(120, 6);
            this.txtdepositorId.MaxLength = 15;
            this.txtdepositorId.Name = "txtdepositorId";
            this.txtdepositorId.PasswordChar = '\0';
            this.txtdepositorId.WaterMark = "Depositor ID";
            this.txtdepositorId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtdepositorId.SelectedText = "";
            this.txtdepositorId.SelectionLength = 0;
            this.txtdepositorId.SelectionStart = 0;
            this.txtdepositorId.ShortcutsEnabled = true;
            this.txtdepositorId.Size = new System.Drawing.Size(218, 23);
            this.txtdepositorId.TabIndex = 256;
            this.txtdepositorId.Tag = "3";
            this.txtdepositorId.UseSelectable = true;
            this.txtdepositorId.WaterMark = "Depositor ID";
            this.txtdepositorId.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtdepositorId.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtdepositorId.Leave += new System.EventHandler(this.txtdepositorId_Leave);
            // 
            // pnlBot
            // 
            this.pnlBot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBot.HorizontalScrollbarBarColor = true;
            this.pnlBot.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlBot.HorizontalScrollbarSize = 10;
            this.pnlBot.Location = new System.Drawing.Point(0, 467);
            this.pnlBot.Name = "pnlBot";
            this.pnlBot.Size = new System.Drawing.Size(854, 10);
            this.pnlBot.TabIndex = 4;
            this.pnlBot.VerticalScrollbarBarColor = true;
            this.pnlBot.VerticalScrollbarHighlightOnWheel = false;
            this.pnlBot.VerticalScrollbarSize = 10;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // transDate
            // 
            this.transDate.HeaderText = "Date";
            this.transDate.Name = "transDate";
            this.transDate.ReadOnly = true;
            // 
            // reference
            // 
            this.reference.HeaderText = "Reference";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            // 
            // crossreference
            // 
            this.crossreference.HeaderText = "Cross Ref";
            this.crossreference.Name = "crossreference";
            this.crossreference.ReadOnly = true;
            // 
            // transType
            // 
            this.transType.HeaderText = "Type";
            this.transType.Name = "transType";
            this.transType.ReadOnly = true;
            // 
            // withdraw
            // 
            this.withdraw.HeaderText = "Debit";
            this.withdraw.Name = "withdraw";
            this.withdraw.ReadOnly = true;
            // 
            // deposit
            // 
            this.deposit.HeaderText = "Credit";
            this.deposit.Name = "deposit";
            this.deposit.ReadOnly = true;
            // 
            // interest
            // 
            this.interest.HeaderText = "Interest To Earn";
            this.interest.Name = "interest";
            this.interest.ReadOnly = true;
            // 
            // balance
            // 
            this.balance.HeaderText = "Balance";
            this.balance.Name = "balance";
            this.balance.ReadOnly = true;
            // 
            // dueDate
            // 
            this.dueDate.HeaderText = "Maturity";
            this.dueDate.Name = "dueDate";
            this.dueDate.ReadOnly = true;
            // 
            // terms
            // 
            this.terms.HeaderText = "Terms";
            this.terms.Name = "terms";
            this.terms.ReadOnly = true;
            // 
            // transstatus
            // 
            this.transstatus.HeaderText = "Status";
            this.transstatus.Name = "transstatus";
            this.transstatus.ReadOnly = true;
            // 
            // withdrawn
            // 
            this.withdrawn.HeaderText = "withdrawn";
            this.withdrawn.Name = "withdrawn";
            this.withdrawn.ReadOnly = true;
            this.withdrawn.Visible = false;
            // 
            // cancelled
            // 
            this.cancelled.HeaderText = "cancelled";
            this.cancelled.Name = "cancelled";
            this.cancelled.ReadOnly = true;
            this.cancelled.Visible = false;
            // 
            // matured
            // 
            this.matured.HeaderText = "matured";
            this.matured.Name = "matured";
            this.matured.ReadOnly = true;
            this.matured.Visible = false;
            // 
            // renewed
            // 
            this.renewed.HeaderText = "renewed";
            this.renewed.Name = "renewed";
            this.renewed.ReadOnly = true;
            this.renewed.Visible = false;
            // 
            // transNum
            // 
            this.transNum.HeaderText = "transNum";
            this.transNum.Name = "transNum";
            this.transNum.ReadOnly = true;
            this.transNum.Visible = false;
            // 
            // frmTimeDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 559);
            this.Controls.Add(this.pnlBody);
            this.Name = "frmTimeDeposit";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Time Deposit";
            this.Load += new System.EventHandler(this.frmTimeDeposit_Load);
            this.pnlBody.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroPanel pnlBody;
        private MetroFramework.Controls.MetroPanel pnlTop;
        private MetroFramework.Controls.MetroLabel lblHolderName;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel lblDepositor;
        private MetroFramework.Controls.MetroTextBox txtdepositorId;
        private MetroFramework.Controls.MetroPanel pnlCenter;
        private MetroFramework.Controls.MetroPanel pnlBot;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MetroFramework.Controls.MetroButton btnOtherOwner;
        private MetroFramework.Controls.MetroButton btnNewContract;
        private MetroFramework.Controls.MetroLabel lbldepositorType;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroGrid dgvItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn transDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn crossreference;
        private System.Windows.Forms.DataGridViewTextBoxColumn transType;
        private System.Windows.Forms.DataGridViewTextBoxColumn withdraw;
        private System.Windows.Forms.DataGridViewTextBoxColumn deposit;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn dueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn terms;
        private System.Windows.Forms.DataGridViewTextBoxColumn transstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn withdrawn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cancelled;
        private System.Windows.Forms.DataGridViewTextBoxColumn matured;
        private System.Windows.Forms.DataGridViewTextBoxColumn renewed;
        private System.Windows.Forms.DataGridViewTextBoxColumn transNum;
    }
}
