using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using Seo;

public sealed partial class RecordEditorForm : Form
{
	public string Action;
	public int RecordId;

public RecordEditorForm()
{
this.InitializeComponent();
}

/// <summary>
/// Only "Edit" prefills the boxes from the record id. Any other action leaves the name empty and
/// the order "0", and saving adds a new record.
/// </summary>
public RecordEditorForm(string Type, int id)
{
Action = Type;
		RecordId = id;
		this.InitializeComponent();
		if (Action == "Edit")
		{
			EntryRecord record = new EntryRecord();
			record.Select(id);
			nameTextBox.Text = record.GetName();
			orderTextBox.Text = record.GetOrderNo().ToString();
		}
}

private void BackButton_Click(object sender, EventArgs e)
{
base.Close();
}

private void SaveButton_Click(object sender, EventArgs e)
{
try
		{
			string strURL;
			string strContent;
			// A failed usage report only shows a message; the save below still runs.
			try
			{
				strURL = AppData.ReportServer + "/jy/js.asp";
				strContent = "sData1=" + AppData.Reporter.MachineName() + "&sData2=" + AppData.Reporter.UserName() + "&sData5=" + AppData.UrlEncode("软件管理员") + "&sData6=" + AppData.UrlEncode(StringLookup.aqz(1729949742) + nameTextBox.Text.Trim());
				AppData.Post(strURL, strContent);
			}
			catch
			{
				MessageBox.Show("网络连接错误，请检查您的网络连接");
			}
			// This check uses the untrimmed text, so a name of only spaces passes.
			if (nameTextBox.Text == string.Empty)
			{
				MessageBox.Show("客服名称不能为空，请输入后保存");
			}
			else
			{
				if (Action != "Edit")
				{
					EntryRecord record = new EntryRecord();
					record.SetName(nameTextBox.Text);
					record.SetCode(string.Empty);
					record.SetNumber1(0);
					record.SetNumber2(0);
					record.SetAddedBy("软件管理员");
					// Empty or non-numeric order text throws here and in the edit branch. The
					// outer catch shows the error and the dialog stays open.
					record.SetOrderNo(Convert.ToInt32(orderTextBox.Text));
					record.SetAddedTime(DateTime.Now);
					record.Add();
				}
				else
				{
					EntryRecord record = new EntryRecord();
					record.Select(RecordId);
					record.SetName(nameTextBox.Text);
					record.SetCode(string.Empty);
					record.SetOrderNo(Convert.ToInt32(orderTextBox.Text));
					record.Update();
				}
				// Owner must implement IRefreshable. Otherwise this throws after the record is
				// already saved, and the dialog stays open.
				((IRefreshable)this.Owner).ReloadEntries();
				base.Close();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show("保存失败：" + ex.Message);
		}
}

public static string SendRequest(string url, string data)
{
Encryptor encryptor = new Encryptor();
		EncryptionOptions options = new EncryptionOptions();
		options.SetUrl(url);
		options.SetMethod(StringLookup.aqz(1730071635));
		options.SetContentType(StringLookup.aqz(1730071508));
		options.SetBody(data);
		options.SetAccept(StringLookup.aqz(1730071489));
		options.SetUserAgent(StringLookup.aqz(1730072288));
		return encryptor.Send(options).GetBody();
}

public static string ToHexString(string str)
{
StringBuilder sb = new StringBuilder();
		
		byte[] b = Encoding.UTF8.GetBytes(str);
		for (int i = 0; i < b.Length; i++)
		{
			// Bytes are not zero-padded: byte 5 becomes "0x5", while "A" becomes "0x41".
			sb.Append("0x" + Convert.ToString(b[i], 16));
		}
		return sb.ToString();
}

private void QqLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
Process.Start("http://hi.baidu.com/sholicom");
}

private void BaiduHiLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
Process.Start("http://hi.baidu.com/");
}

private void MsnLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
Process.Start("http://cdn.users.51.la/YOUR_SITE_ID/js/realtime.js");
}
}
