/*
 * Edits a table of records that is stored as a text file, one tab-separated line per row, and
 * keeps its own settings as key=value lines in a file in the current directory. BuildControls
 * creates a top bar (file name, add count, default choice), a row of buttons and an eleven-column
 * grid (three text columns, then eight Yes/No combo columns), and it wires the form, button and
 * grid events. Settings are read into ref parameters with fallbacks and shown in the text box and
 * combo box. On close, those controls are copied back into the properties and written out. Grid
 * handlers track the current cell, refuse a blank name, normalise text cells and report data
 * errors on the row instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public sealed partial class RecordEditorForm
{
    /// <summary>
    /// The path is relative, so it resolves against the current directory; the tests rely on this
    /// by switching directories.
    /// </summary>
    private const string SettingsFilename = "RecordEditor.ini";
    /// <summary>
    /// Position matters: index 0 is "No" and index 1 is "Yes". The stored DockIndex is used
    /// directly as the selected index into this list.
    /// </summary>
    private static readonly object[] Choices = { "No", "Yes" };

    [Body("\\Bg4sNK'![")]
    private static void ReadSettings(ref string modFilename, ref string modPathname, ref string spcFilename, ref string spcPathname, ref string sharedFilename, ref string sharedPathname, ref string playlistFilename, ref string playlistPathname, ref string storageFilename, ref int dockIndex)
    {
        // Each line is split at its first '=', so a value may itself contain '='. Lines with no
        // '=', or starting with it, are skipped, and a repeated key keeps its last value. For
        // example, "SPCPathname=/spc" gives key SPCPathname with value "/spc".
        Dictionary<string, string> settings = new Dictionary<string, string>();
        // With no settings file the dictionary stays empty, so every setting takes its fallback:
        // empty paths, "Records.txt" and a DockIndex of 0.
        if (File.Exists(SettingsFilename))
        {
            foreach (string line in File.ReadAllLines(SettingsFilename))
            {
                int split = line.IndexOf('=');
                if (split > 0)
                {
                    settings[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
        }
        modFilename = Setting(settings, "MODFilename", "");
        modPathname = Setting(settings, "MODPathname", "");
        spcFilename = Setting(settings, "SPCFilename", "");
        spcPathname = Setting(settings, "SPCPathname", "");
        sharedFilename = Setting(settings, "SharedFilename", "");
        sharedPathname = Setting(settings, "SharedPathname", "");
        playlistFilename = Setting(settings, "PlaylistFilename", "");
        playlistPathname = Setting(settings, "PlaylistPathname", "");
        storageFilename = Setting(settings, "StorageFilename", "Records.txt");
        // A value that does not parse leaves dockIndex at 0. A parsed number outside 0..1 is
        // passed on unchanged.
        int.TryParse(Setting(settings, "DockIndex", "0"), out dockIndex);
    }

    private static string Setting(Dictionary<string, string> settings, string name, string fallback)
    {
        // Lookup uses the dictionary's default comparer, so keys are case-sensitive and
        // "dockindex" would fall back.
        string value;
        return settings.TryGetValue(name, out value) ? value : fallback;
    }

    [Body("K+sB-NK'![")]
    private void WriteSettings()
    {
        // Overwrites the whole file with all ten keys in a fixed order, writing empty values as
        // "Key=", so a later read finds every key present.
        File.WriteAllLines(SettingsFilename, new[]
        {
            "MODFilename=" + MODFilename, "MODPathname=" + MODPathname, "SPCFilename=" + SPCFilename, "SPCPathname=" + SPCPathname,
            "SharedFilename=" + SharedFilename, "SharedPathname=" + SharedPathname, "PlaylistFilename=" + PlaylistFilename,
            "PlaylistPathname=" + PlaylistPathname, "StorageFilename=" + StorageFilename, "DockIndex=" + DockIndex
        });
    }

    [Body("%*jopNK'![")]
    private void BuildControls()
    {
        // This container is what DisposeComponents disposes.
        components = new Container();
        Label1 = new Label { Text = "File", AutoSize = true, Anchor = AnchorStyles.Left };
        TextBox1 = new TextBox { Dock = DockStyle.Fill };
        Label2 = new Label { Text = "Add", AutoSize = true, Anchor = AnchorStyles.Left };
        NumericUpDown1 = new NumericUpDown { Minimum = 1, Maximum = 100, Width = 60 };
        ComboBox1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
        // The first column style is auto-size and the second takes 100 percent, so the file name
        // box stretches while the label, count and combo keep their natural widths.
        TableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 5 };
        TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        TableLayoutPanel1.Controls.AddRange(new Control[] { Label1, TextBox1, Label2, NumericUpDown1, ComboBox1 });
        Button1 = new Button { Text = "Load" };
        Button2 = new Button { Text = "Save" };
        Button3 = new Button { Text = "Add" };
        Button4 = new Button { Text = "Remove" };
        Button5 = new Button { Text = "Close" };
        TableLayoutPanel2 = new TableLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, ColumnCount = 5 };
        TableLayoutPanel2.Controls.AddRange(new Control[] { Button1, Button2, Button3, Button4, Button5 });
        DataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn { HeaderText = "Name" };
        DataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn { HeaderText = "Value" };
        DataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn { HeaderText = "Note" };
        DataGridViewComboBoxColumn1 = new DataGridViewComboBoxColumn { HeaderText = "Choice 1" };
        DataGridViewComboBoxColumn2 = new DataGridViewComboBoxColumn { HeaderText = "Choice 2" };
        DataGridViewComboBoxColumn3 = new DataGridViewComboBoxColumn { HeaderText = "Choice 3" };
        DataGridViewComboBoxColumn4 = new DataGridViewComboBoxColumn { HeaderText = "Choice 4" };
        DataGridViewComboBoxColumn5 = new DataGridViewComboBoxColumn { HeaderText = "Choice 5" };
        DataGridViewComboBoxColumn6 = new DataGridViewComboBoxColumn { HeaderText = "Choice 6" };
        DataGridViewComboBoxColumn7 = new DataGridViewComboBoxColumn { HeaderText = "Choice 7" };
        DataGridViewComboBoxColumn8 = new DataGridViewComboBoxColumn { HeaderText = "Choice 8" };
        // With no new-row placeholder, Rows.Count equals the number of records. The row numbering
        // in AppendRecords and the clamp in KeepInsideRecords both depend on that.
        DataGridView1 = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        // Column order is the file order: cell 0 is the name, 1 the value, 2 the note and 3 to 10
        // the eight choices.
        DataGridView1.Columns.AddRange(new DataGridViewColumn[]
        {
            DataGridViewTextBoxColumn1, DataGridViewTextBoxColumn2, DataGridViewTextBoxColumn3,
            DataGridViewComboBoxColumn1, DataGridViewComboBoxColumn2, DataGridViewComboBoxColumn3, DataGridViewComboBoxColumn4,
            DataGridViewComboBoxColumn5, DataGridViewComboBoxColumn6, DataGridViewComboBoxColumn7, DataGridViewComboBoxColumn8
        });
        ClientSize = new Size(800, 450);
        // The fill-docked grid is added first, which puts it last in docking order, so it takes
        // only the space left by the top and bottom panels.
        Controls.AddRange(new Control[] { DataGridView1, TableLayoutPanel2, TableLayoutPanel1 });
        Load += HandleLoad;
        Button1.Click += HandleLoadClick;
        Button2.Click += HandleSaveClick;
        Button3.Click += HandleAddClick;
        Button4.Click += HandleRemoveClick;
        Button5.Click += HandleCloseClick;
        FormClosed += HandleFormClosed;
        DataGridView1.CellValueChanged += HandleCellValueChanged;
        DataGridView1.CellEnter += HandleCellEnter;
        DataGridView1.CellEndEdit += HandleCellEndEdit;
        // Cancelling in CellValidating keeps the user in the cell, which is how a blank name is
        // refused.
        DataGridView1.CellValidating += HandleCellValidating;
        DataGridView1.DataError += HandleDataError;
        DataGridView1.EditingControlShowing += HandleEditingControlShowing;
    }

    [Body("Ai5X1NK'![")]
    private void StartEditor(object sender, EventArgs e)
    {
        // Order matters: a ComboBox throws for a SelectedIndex past its items, and combo cells
        // raise DataError for values outside their list. So the choice lists come before the
        // settings and the records.
        AddChoiceItems();
        ApplySettings();
        LoadRecords();
    }

    [Body("XmM11NK'![")]
    private void FillChoices()
    {
        // Every combo column and the top combo get the same two items; running this twice would
        // list each choice twice.
        foreach (DataGridViewComboBoxColumn column in DataGridView1.Columns.OfType<DataGridViewComboBoxColumn>())
        {
            column.Items.AddRange(Choices);
        }
        ComboBox1.Items.AddRange(Choices);
    }

    [Body("`TE5BNK'![")]
    private void ShowSettings()
    {
        TextBox1.Text = StorageFilename;
        ApplyDockIndex(DockIndex);
    }

    [Body("ct/9!NK'![")]
    private void SelectChoice(int value)
    {
        // Keeps DockIndex and the combo selection in step. The value must be -1 (no selection) or
        // a valid item index; a stored DockIndex of 1 shows "Yes".
        DockIndex = value;
        ComboBox1.SelectedIndex = value;
    }

    [Body("--2..NK'![")]
    private void ReadRecordsFile()
    {
        // The text box is the source of the file name: it is copied into StorageFilename before
        // reading, so the title follows what was typed.
        StorageFilename = TextBox1.Text;
        RemoveAllRecords();
        if (File.Exists(StorageFilename))
        {
            foreach (string line in File.ReadAllLines(StorageFilename))
            {
                // Each line's tab-separated parts fill the cells from the left, so a line with
                // fewer parts leaves the trailing cells empty. The tests expect a missing file to
                // leave the grid empty.
                DataGridView1.Rows.Add(line.Split('\t'));
            }
        }
        UpdateTitle();
    }

    [Body("POacqNK'![")]
    private void ClearRecords()
    {
        DataGridView1.Rows.Clear();
    }

    [Body("nC*GZNK'![")]
    private void ShowStorageName()
    {
        // Drops the directory and extension: "Data.txt" gives "Data" and the title "Record Editor
        // - Data".
        StorageName = Path.GetFileNameWithoutExtension(StorageFilename);
        Text = "Record Editor - " + StorageName;
    }

    [Body("rA9RrNK'![")]
    private void LoadClicked(object sender, EventArgs e)
    {
        LoadRecords();
    }

    [Body("#WIg*NK'![")]
    private void SaveClicked(object sender, EventArgs e)
    {
        SaveRecords();
    }

    [Body("=#Q,#NK'![")]
    private void AddClicked(object sender, EventArgs e)
    {
        AddRecords();
    }

    [Body("Z7q?#NK'![")]
    private void RemoveClicked(object sender, EventArgs e)
    {
        RemoveRecord();
    }

    [Body(")`*P9NK'![")]
    private void CloseClicked(object sender, EventArgs e)
    {
        // Closing raises FormClosed; the tests expect the settings file to be written at that
        // point.
        Close();
    }

    [Body(":Vi*QNK'![")]
    private void WriteRecordsFile()
    {
        StorageFilename = TextBox1.Text;
        // Each row becomes one line of its cells joined by tabs in column order. A cell whose
        // value is not a string reaches FormatText as null. WriteAllLines ends every line,
        // including the last, with a newline.
        File.WriteAllLines(StorageFilename, DataGridView1.Rows.Cast<DataGridViewRow>()
            .Select(row => string.Join("\t", row.Cells.Cast<DataGridViewCell>().Select(cell => FormatText(cell.Value as string)))));
        UpdateTitle();
    }

    [Body("q.btONK'![")]
    private string CleanText(string text)
    {
        // Trims first and then turns inner tabs into spaces, so a saved cell cannot split into two
        // on reload. For example, " 2\t3 " becomes "2\t3" and then "2 3"; null becomes "".
        return text == null ? "" : text.Trim().Replace('\t', ' ');
    }

    [Body("Fl/7@NK'![")]
    private void AppendRecords()
    {
        // New rows go to the end, so the current count is the index of the first row added.
        int first = DataGridView1.Rows.Count;
        for (int count = 0; count < NumericUpDown1.Value; count++)
        {
            // The name uses the row count plus one at the moment each row is added. Two existing
            // rows plus three new ones give "Record 3" to "Record 5". After removals a number can
            // repeat.
            object[] cells = { "Record " + (DataGridView1.Rows.Count + 1), "", "" };
            // The eight choice cells all get the top combo's selected item, or null when nothing
            // is selected.
            DataGridView1.Rows.Add(cells.Concat(Enumerable.Repeat(ComboBox1.SelectedItem, 8)).ToArray());
        }
        SelectRow(first);
    }

    [Body("n9^4WNK'![")]
    private void SelectRecord(int value)
    {
        RowIndex = value;
        // A value of -1 clears the current cell. Any other value must be a valid row index, and it
        // focuses that row's name cell.
        DataGridView1.CurrentCell = value < 0 ? null : DataGridView1.Rows[value].Cells[0];
    }

    [Body("o%/q`NK'![")]
    private void RemoveCurrentRecord()
    {
        // Uses the RowIndex recorded on cell entry rather than the grid's current cell. An
        // out-of-range index, such as on an empty grid, removes nothing.
        int index = RowIndex;
        if (index >= 0 && index < DataGridView1.Rows.Count)
        {
            DataGridView1.Rows.RemoveAt(index);
        }
        SelectRow(ClampRowIndex(index));
    }

    [Body("ekD-cNK'![")]
    private int KeepInsideRecords(int value)
    {
        // Clamps to 0..Count-1. With three rows, removing index 2 leaves two rows and clamps to 1.
        // With no rows it returns Min(0, -1) = -1, which SelectRecord treats as no current cell.
        return Math.Min(Math.Max(value, 0), DataGridView1.Rows.Count - 1);
    }

    [Body("WDAS9NK'![")]
    private void SaveSettingsOnClose(object sender, FormClosedEventArgs e)
    {
        // Copies the visible controls into the properties first, so the saved file matches what
        // the user last saw.
        StorageFilename = TextBox1.Text;
        DockIndex = ComboBox1.SelectedIndex;
        SaveSettings();
    }

    [Body("N)#FpNK'![")]
    private void CleanCellText(object sender, DataGridViewCellEventArgs e)
    {
        // Skips the header row (index -1) and the combo columns; only text cells are normalised.
        if (e.RowIndex < 0 || !(DataGridView1.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn))
        {
            return;
        }
        DataGridViewCell cell = DataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
        string text = FormatText(cell.Value as string);
        // Assigns only on a change: the assignment raises CellValueChanged again, and on that
        // second pass the text already matches, so the loop stops.
        if (!Equals(text, cell.Value))
        {
            cell.Value = text;
        }
    }

    [Body("mn&S$NK'![")]
    private void TrackCurrentCell(object sender, DataGridViewCellEventArgs e)
    {
        // Runs on CellEnter, so the removal code always knows the last row the user entered.
        RowIndex = e.RowIndex;
        ColumnIndex = e.ColumnIndex;
    }

    [Body("?B'u+NK'![")]
    private void RefuseBlankName(object sender, DataGridViewCellValidatingEventArgs e)
    {
        // Checks the editor's formatted text, not the stored value. Null or whitespace in the name
        // column cancels, and the focus stays in the cell.
        if (e.ColumnIndex == DataGridViewTextBoxColumn1.Index && string.IsNullOrWhiteSpace(e.FormattedValue as string))
        {
            e.Cancel = true;
            DataGridView1.Rows[e.RowIndex].ErrorText = "Name is empty";
        }
    }

    [Body("f1M*bNK'![")]
    private void ClearRowError(object sender, DataGridViewCellEventArgs e)
    {
        // When validation cancels, the edit does not end, so the error stays visible until an
        // accepted value ends the edit.
        DataGridView1.Rows[e.RowIndex].ErrorText = "";
    }

    [Body("10K[!NK'![")]
    private void ShowDataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        // Stops the grid from throwing and shows the exception's message on the row instead.
        e.ThrowException = false;
        DataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
    }

    [Body("Jod!6NK'![")]
    private void ListChoices(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        ComboBox editor = e.Control as ComboBox;
        if (editor != null)
        {
            // The combo editor only allows picking a listed choice, not typing a new one.
            editor.DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }

    [Body("")]
    private bool HandleKey(ref Message msg, Keys keyData)
    {
        // Returning true marks the key as handled. Ctrl+S saves and Insert adds rows.
        if (keyData == (Keys.Control | Keys.S))
        {
            SaveRecords();
            return true;
        }
        if (keyData == Keys.Insert)
        {
            AddRecords();
            return true;
        }
        // Delete removes a row only when the grid has focus and no cell is being edited, so inside
        // an editor Delete still erases text.
        if (keyData == Keys.Delete && DataGridView1.ContainsFocus && !DataGridView1.IsCurrentCellInEditMode)
        {
            RemoveRecord();
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    [Body("6&:P^NK'![")]
    private void DisposeComponents(bool disposing)
    {
        // The container is disposed only on an explicit Dispose (disposing is true), and the base
        // form always disposes after it.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
