public sealed partial class RecordEditorForm
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button saveButton;
	private System.Windows.Forms.TextBox nameTextBox;
	private System.Windows.Forms.TextBox orderTextBox;
	private System.Windows.Forms.Label nameLabel;
	private System.Windows.Forms.Label orderLabel;
	private System.Windows.Forms.Button backButton;
	private System.Windows.Forms.GroupBox editGroupBox;
	private System.Windows.Forms.Label codeHintLabel;
	private System.Windows.Forms.Label nameHintLabel;
	private System.Windows.Forms.LinkLabel qqLinkLabel;
	private System.Windows.Forms.LinkLabel baiduHiLinkLabel;
	private System.Windows.Forms.Label newcomerHintLabel;
	private System.Windows.Forms.LinkLabel msnLinkLabel;

/// <summary>
/// Disposes designer components only on Dispose(true); components stays null when the designer
/// created none.
/// </summary>
protected override void Dispose(bool disposing)
{
if (disposing && components != null)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
}

/// <summary>
/// The order box starts at "0", so a save that leaves it untouched still parses as an integer.
/// </summary>
private void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm));
		saveButton = new System.Windows.Forms.Button();
		nameTextBox = new System.Windows.Forms.TextBox();
		orderTextBox = new System.Windows.Forms.TextBox();
		nameLabel = new System.Windows.Forms.Label();
		orderLabel = new System.Windows.Forms.Label();
		backButton = new System.Windows.Forms.Button();
		editGroupBox = new System.Windows.Forms.GroupBox();
		nameHintLabel = new System.Windows.Forms.Label();
		codeHintLabel = new System.Windows.Forms.Label();
		newcomerHintLabel = new System.Windows.Forms.Label();
		qqLinkLabel = new System.Windows.Forms.LinkLabel();
		baiduHiLinkLabel = new System.Windows.Forms.LinkLabel();
		msnLinkLabel = new System.Windows.Forms.LinkLabel();
		editGroupBox.SuspendLayout();
		this.SuspendLayout();
		saveButton.Location = new System.Drawing.Point(123, 103);
		saveButton.Name = "bu";
		saveButton.Size = new System.Drawing.Size(107, 27);
		saveButton.TabIndex = 0;
		saveButton.Text = "确认保存";
		saveButton.UseVisualStyleBackColor = true;
		saveButton.Click += new System.EventHandler(SaveButton_Click);
		nameTextBox.Location = new System.Drawing.Point(149, 29);
		nameTextBox.Name = "textBox1";
		nameTextBox.Size = new System.Drawing.Size(141, 21);
		nameTextBox.TabIndex = 1;
		orderTextBox.Location = new System.Drawing.Point(149, 65);
		orderTextBox.Name = "textBox2";
		orderTextBox.Size = new System.Drawing.Size(49, 21);
		orderTextBox.TabIndex = 1;
		orderTextBox.Text = "0";
		nameLabel.AutoSize = true;
		nameLabel.Location = new System.Drawing.Point(44, 34);
		nameLabel.Name = "label1";
		nameLabel.Size = new System.Drawing.Size(89, 12);
		nameLabel.TabIndex = 2;
		nameLabel.Text = "在线客服名称：";
		orderLabel.AutoSize = true;
		orderLabel.Location = new System.Drawing.Point(81, 68);
		orderLabel.Name = "label2";
		orderLabel.Size = new System.Drawing.Size(53, 12);
		orderLabel.TabIndex = 3;
		orderLabel.Text = "排列序号";
		backButton.Location = new System.Drawing.Point(354, 103);
		backButton.Name = "button1";
		backButton.Size = new System.Drawing.Size(121, 27);
		backButton.TabIndex = 0;
		backButton.Text = "返回上级页面";
		backButton.UseVisualStyleBackColor = true;
		backButton.Click += new System.EventHandler(BackButton_Click);
		editGroupBox.Controls.Add(nameHintLabel);
		editGroupBox.Controls.Add(codeHintLabel);
		editGroupBox.Controls.Add(nameLabel);
		editGroupBox.Controls.Add(orderLabel);
		editGroupBox.Controls.Add(saveButton);
		editGroupBox.Controls.Add(backButton);
		editGroupBox.Controls.Add(orderTextBox);
		editGroupBox.Controls.Add(nameTextBox);
		editGroupBox.Location = new System.Drawing.Point(12, 12);
		editGroupBox.Name = "groupBox1";
		editGroupBox.Size = new System.Drawing.Size(603, 166);
		editGroupBox.TabIndex = 4;
		editGroupBox.TabStop = false;
		editGroupBox.Text = "增加/修改在线客服";
		nameHintLabel.AutoSize = true;
		nameHintLabel.Location = new System.Drawing.Point(314, 34);
		nameHintLabel.Name = "label5";
		nameHintLabel.Size = new System.Drawing.Size(269, 12);
		nameHintLabel.TabIndex = 6;
		nameHintLabel.Text = "在线客服名称建议4～8个汉字，不要带有符号。";
		codeHintLabel.AutoSize = true;
		codeHintLabel.Location = new System.Drawing.Point(224, 65);
		codeHintLabel.Name = "label4";
		codeHintLabel.Size = new System.Drawing.Size(341, 24);
		codeHintLabel.TabIndex = 6;
		codeHintLabel.Text = "在线客服代码是指 Qualatix QQ咨询链接代码、MSN聊天链接代码等";
		newcomerHintLabel.AutoSize = true;
		newcomerHintLabel.Location = new System.Drawing.Point(26, 201);
		newcomerHintLabel.Name = "label3";
		newcomerHintLabel.Size = new System.Drawing.Size(569, 12);
		newcomerHintLabel.TabIndex = 6;
		newcomerHintLabel.Text = "如果您是新手，则可以点击以下链接获取您的QQ咨询链接地址，然后将HTML代码粘贴到上面的文本框即可，此项免费。";
		qqLinkLabel.AutoSize = true;
		qqLinkLabel.Location = new System.Drawing.Point(76, 225);
		qqLinkLabel.Name = "linkLabel1";
		qqLinkLabel.Size = new System.Drawing.Size(119, 12);
		qqLinkLabel.TabIndex = 7;
		qqLinkLabel.TabStop = true;
		qqLinkLabel.Text = "Sholi免费QQ咨询链接";
		qqLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(QqLinkLabel_LinkClicked);
		baiduHiLinkLabel.AutoSize = true;
		baiduHiLinkLabel.Location = new System.Drawing.Point(353, 225);
		baiduHiLinkLabel.Name = "linkLabel2";
		baiduHiLinkLabel.Size = new System.Drawing.Size(143, 12);
		baiduHiLinkLabel.TabIndex = 7;
		baiduHiLinkLabel.TabStop = true;
		baiduHiLinkLabel.Text = "百度hi免费聊天链接地址";
		baiduHiLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(BaiduHiLinkLabel_LinkClicked);
		msnLinkLabel.AutoSize = true;
		msnLinkLabel.Location = new System.Drawing.Point(229, 225);
		msnLinkLabel.Name = "linkLabel3";
		msnLinkLabel.Size = new System.Drawing.Size(95, 12);
		msnLinkLabel.TabIndex = 7;
		msnLinkLabel.TabStop = true;
		msnLinkLabel.Text = "MSN在线客服链接";
		msnLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(MsnLinkLabel_LinkClicked);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(628, 256);
		this.Controls.Add(newcomerHintLabel);
		this.Controls.Add(baiduHiLinkLabel);
		this.Controls.Add(msnLinkLabel);
		this.Controls.Add(qqLinkLabel);
		this.Controls.Add(editGroupBox);
		Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "Add_Edit_Online";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "增加/修改在线客服";
		editGroupBox.ResumeLayout(false);
		editGroupBox.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
}
}
