using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Seo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The program as it joins its parts: the main window owns the real dialog, and the entries go to a
// data file of the test's own. The report goes to a listener of the test's own.
public class EntryEditorTests : IDisposable
{
    /// <summary>
    /// Serve adds to this list on its own thread, so every access locks it.
    /// </summary>
    private readonly List<string> requests = new List<string>();
    private readonly HttpListener listener = new HttpListener();
    private readonly MainForm main;

    public EntryEditorTests()
    {
        // A fresh file for each test, so no test sees another's entries. Dispose deletes it.
        EntryRecord.DataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        // This is a static field that all tests share, which is why parallel runs are turned off.
        AppData.ReportServer = "http://127.0.0.1:" + FreePort();
        listener.Prefixes.Add(AppData.ReportServer + "/");
        listener.Start();
        // A background thread, so a GetContext still waiting never keeps the test run alive.
        new Thread(Serve) { IsBackground = true }.Start();
        main = new MainForm();
        main.Show();
    }

    public void Dispose()
    {
        main.Close();
        listener.Close();
        File.Delete(EntryRecord.DataFile);
    }

    private static int FreePort()
    {
        // Port 0 lets the system pick a free port. It is released at once, so the port is only
        // very likely to stay free.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    // Records each request as "METHOD path content-type body" and answers "reply:" and the body.
    private void Serve()
    {
        try
        {
            // Closing the listener in Dispose makes GetContext throw. The filter swallows only
            // that case.
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                lock (requests)
                {
                    requests.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + context.Request.ContentType + " " + body);
                }
                byte[] reply = System.Text.Encoding.UTF8.GetBytes("reply:" + body);
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }
        catch (Exception) when (!listener.IsListening)
        {
        }
    }

    private RecordEditorForm Open(string action, int id)
    {
        RecordEditorForm dialog = new RecordEditorForm(action, id);
        // Shown with the main window as owner, because a save casts Owner to IRefreshable.
        dialog.Show(main);
        return dialog;
    }

    private static TextBox Box(Form form, string name)
    {
        // Searches nested controls too. A missing name throws instead of giving null.
        return (TextBox)form.Controls.Find(name, true)[0];
    }

    // Clicks the button and returns the message box text it showed, closing the box; null if none.
    // MessageBoxForm and msgbox_text are Mono's.
    private static string Click(Form form, string buttonName)
    {
        string message = null;
        // The modal message box keeps pumping the UI thread's messages, so this timer can close
        // the box while PerformClick is still waiting.
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            ((Button)form.Controls.Find(buttonName, true)[0]).PerformClick();
        }
        return message;
    }

    // Fills the dialog's name and order, clicks 确认保存 and returns the message it showed.
    private static string Save(RecordEditorForm dialog, string name, string order)
    {
        Box(dialog, "textBox1").Text = name;
        Box(dialog, "textBox2").Text = order;
        // textBox1, textBox2 and bu are the dialog's control names.
        return Click(dialog, "bu");
    }

    private static List<string> Listed(MainForm window)
    {
        DataGridView grid = (DataGridView)window.Controls.Find("entryGrid", true)[0];
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Id"].Value + ":" + r.Cells["Name"].Value + ":" + r.Cells["OrderNo"].Value).ToList();
    }

    private static List<DataRow> Stored()
    {
        return EntryRecord.Load().Rows.Cast<DataRow>().ToList();
    }

    [Fact]
    public void MainWindowListsTheEntriesInTheirOrder()
    {
        // Ids 1 and 2 get orders 5 and 2, so a newly started window lists id 2 first.
        Assert.Null(Save(Open("Add", 0), "甲", "5"));
        Assert.Null(Save(Open("Add", 0), "乙", "2"));
        using (MainForm started = new MainForm())
        {
            started.Show();
            Assert.Equal(new[] { "2:乙:2", "1:甲:5" }, Listed(started));
        }
    }

    [Fact]
    public void AddSavesANewEntryAfterTheReportAndTheListShowsIt()
    {
        RecordEditorForm dialog = Open("Add", 0);
        Assert.Null(Save(dialog, "在线客服甲", "3"));
        Assert.True(dialog.IsDisposed);
        DataRow row = Stored().Single();
        Assert.Equal(new object[] { 1, "在线客服甲", "", 0, 0, "软件管理员", 3 }, row.ItemArray.Take(7));
        Assert.InRange((DateTime)row["AddedTime"], DateTime.Now.AddMinutes(-1), DateTime.Now);
        string report = requests.Single();
        Assert.StartsWith("POST /jy/js.asp application/x-www-form-urlencoded sData1=" + Environment.MachineName + "&sData2=" + Environment.UserName + "&sData5=" + Uri.EscapeDataString("软件管理员") + "&sData6=", report);
        // Only the name at the end is checked. The text before it in sData6 comes from
        // StringLookup.
        Assert.EndsWith(Uri.EscapeDataString("在线客服甲"), report);
        Assert.Equal(new[] { "1:在线客服甲:3" }, Listed(main));

        // A repeated name still gets a new id, since names need not be unique.
        Assert.Null(Save(Open("Add", 0), "在线客服甲", "3"));
        Assert.Equal(new[] { 1, 2 }, Stored().Select(r => (int)r["Id"]));
    }

    [Fact]
    public void EditOpensWithTheEntryAndOverwritesTheSameId()
    {
        Save(Open("Add", 0), "甲", "1");
        Save(Open("Add", 0), "乙", "2");
        RecordEditorForm dialog = Open("Edit", 2);
        Assert.Equal("乙", Box(dialog, "textBox1").Text);
        Assert.Equal("2", Box(dialog, "textBox2").Text);
        Assert.Null(Save(dialog, "丙", "0"));
        Assert.Equal(new[] { "2:丙:0", "1:甲:1" }, Listed(main));
        // An edit keeps the AddedBy that the add stored.
        Assert.Equal("软件管理员", Stored().Single(r => (int)r["Id"] == 2)["AddedBy"]);
    }

    [Fact]
    public void AnEmptyNameOrAnOrderThatIsNoNumberSavesNothingAndKeepsTheDialog()
    {
        RecordEditorForm dialog = Open("Add", 0);
        Assert.Equal("客服名称不能为空，请输入后保存", Save(dialog, "", "1"));
        // The expected text comes from the same Convert call, so the test does not depend on the
        // runtime's wording.
        Assert.Equal("保存失败：" + Assert.Throws<FormatException>(() => Convert.ToInt32("一")).Message, Save(dialog, "甲", "一"));
        Assert.True(dialog.Visible);
        Assert.Empty(Stored());
        Save(Open("Add", 0), "甲", "1");
        Assert.Equal("保存失败：" + Assert.Throws<FormatException>(() => Convert.ToInt32("")).Message, Save(Open("Edit", 1), "乙", ""));
        Assert.Equal("甲", Stored().Single()["Name"]);
    }

    [Fact]
    public void BackClosesTheDialogAndSavesNothing()
    {
        RecordEditorForm dialog = Open("Add", 0);
        Box(dialog, "textBox1").Text = "甲";
        Assert.Null(Click(dialog, "button1"));
        Assert.True(dialog.IsDisposed);
        Assert.Empty(Stored());
        // Going back sends no report either.
        Assert.Empty(requests);
    }

    [Fact]
    public void WhenNothingAnswersTheReportTheMessageShowsAndTheSaveStillHappens()
    {
        // A new free port that nothing listens on, so the report cannot connect.
        AppData.ReportServer = "http://127.0.0.1:" + FreePort();
        Assert.Equal("网络连接错误，请检查您的网络连接", Save(Open("Add", 0), "甲", "1"));
        Assert.Equal("甲", Stored().Single()["Name"]);
        Assert.Equal(new[] { "1:甲:1" }, Listed(main));
    }

    [Fact]
    public void SendRequestReturnsWhatTheServerAnswers()
    {
        Assert.Equal("reply:a=1&b=%E4%B8%AD", RecordEditorForm.SendRequest(AppData.ReportServer + "/send", "a=1&b=%E4%B8%AD"));
    }

    [Fact]
    public void ToHexStringWritesEachUtf8ByteUnpadded()
    {
        // "A" is 0x41, U+0005 is 0x5 without padding, and 中 is e4 b8 ad.
        Assert.Equal("0x410x50xe40xb80xad", RecordEditorForm.ToHexString("A\u0005中"));
    }

    [Fact]
    public void ImageResourcesLoadTheirThreeBitmaps()
    {
        Assert.NotNull(ImageResources.GetFirstBitmap());
        Assert.NotNull(ImageResources.GetSecondBitmap());
        Assert.NotNull(ImageResources.GetThirdBitmap());
    }

    [Fact]
    public void TaskQuotesTheSpacesOfItsKeywords()
    {
        Task task = new Task("1", "pro", null, "a b", "x y", "1");
        Assert.Equal("a\" \"b", task.keyword1);
        Assert.Equal("x\" \"y", task.keyword2);
        Assert.Equal("", task.weburl);
        Assert.Equal("", new Task("1", "pro", "url", "a", "1", "1", "2").keyword2);
    }
}
