using System;
using System.Data;
using System.Windows.Forms;

namespace Seo
{
    /// <summary>
    /// The main window, the page that RecordEditorForm's 返回上级页面 returns to: it lists the
    /// entries in their order number and opens the dialog to add or edit one.
    /// </summary>
    public class MainForm : Form, IRefreshable
    {
        private readonly DataGridView entryGrid = new DataGridView();
        private readonly Button addButton = new Button();
        private readonly Button editButton = new Button();

        public MainForm()
        {
            entryGrid.SetBounds(12, 12, 616, 260);
            // The tests find the grid by this name.
            entryGrid.Name = "entryGrid";
            entryGrid.ReadOnly = true;
            entryGrid.AllowUserToAddRows = false;
            entryGrid.MultiSelect = false;
            entryGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            addButton.SetBounds(12, 284, 121, 27);
            addButton.Name = "addButton";
            addButton.Text = "增加在线客服";
            addButton.Click += AddButton_Click;
            editButton.SetBounds(145, 284, 121, 27);
            editButton.Name = "editButton";
            editButton.Text = "修改在线客服";
            editButton.Click += EditButton_Click;
            Controls.AddRange(new Control[] { entryGrid, addButton, editButton });
            ClientSize = new System.Drawing.Size(640, 323);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "在线客服";
            // Fills the list before the window is first shown.
            ReloadEntries();
        }

        /// <summary>Reloads the list from the data file.</summary>
        public void ReloadEntries()
        {
            // Each reload reads a fresh table from the file, so rows the dialog saved appear.
            DataView view = EntryRecord.Load().DefaultView;
            // Ascending by OrderNo, not by Id. Order numbers 5 and 2 list the entry with 2 first.
            view.Sort = "OrderNo";
            entryGrid.DataSource = view;
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // The id is not used for an add; saving gives the next free one.
            using (RecordEditorForm dialog = new RecordEditorForm("Add", 0))
            {
                // This window has to be the owner, because a save casts Owner to IRefreshable to
                // reload this list.
                dialog.ShowDialog(this);
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            // With no row selected, nothing opens.
            if (entryGrid.CurrentRow == null)
            {
                return;
            }
            // The Id cell holds the int from the table's Id column, so the cast matches.
            using (RecordEditorForm dialog = new RecordEditorForm("Edit", (int)entryGrid.CurrentRow.Cells["Id"].Value))
            {
                dialog.ShowDialog(this);
            }
        }
    }
}
