/*
 * Drives the editor end to end with xUnit. Every RecordEditorTests case moves the current
 * directory to a fresh temp folder, can write a settings file and a two-record data file, then
 * shows the form. Private controls are read through reflection and driven with PerformClick or
 * direct edits. The checks cover startup from settings, defaults without files, settings written
 * on close, a save/load round trip, selection after adds and removes, Ctrl+S through ProcessCmdKey
 * and blank-name validation. LayoutMetricsTests checks field filling, edge refresh and the shared
 * instance counter.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class RecordEditorTests
{
    /// <summary>
    /// Two records of eleven cells each; Beta has an empty note. The trailing newline matches what
    /// WriteAllLines produces, so saved text can be compared exactly.
    /// </summary>
    private const string Records = "Alpha\t1\tfirst\tYes\tNo\tNo\tNo\tNo\tNo\tNo\tYes\nBeta\t2\t\tNo\tNo\tYes\tNo\tNo\tNo\tNo\tNo\n";

    private static RecordEditorForm Start(bool withFiles)
    {
        // A new directory per call means the relative settings and data paths never see another
        // test's files.
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        if (withFiles)
        {
            // Only some keys are given, so the rest take their fallbacks; DockIndex=1 should
            // select "Yes".
            File.WriteAllText("RecordEditor.ini", "MODFilename=a.mod\nSPCPathname=/spc\nStorageFilename=Data.txt\nDockIndex=1\n");
            File.WriteAllText("Data.txt", Records);
        }
        RecordEditorForm form = new RecordEditorForm();
        // Showing the form raises Load, which runs the startup path before any assertion.
        form.Show();
        return form;
    }

    private static T Get<T>(RecordEditorForm form, string name)
    {
        // Reads a private instance field by exact name; a wrong name fails with a null reference.
        return (T)typeof(RecordEditorForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static string[] Names(DataGridView grid)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value).ToArray();
    }

    [Fact]
    public void StartShowsTheSettingsAndTheStoredRecords()
    {
        using (RecordEditorForm form = Start(true))
        {
            DataGridView grid = Get<DataGridView>(form, "DataGridView1");
            Assert.Equal("Data.txt", Get<TextBox>(form, "TextBox1").Text);
            Assert.Equal("Yes", Get<ComboBox>(form, "ComboBox1").Text);
            Assert.Equal("Record Editor - Data", form.Text);
            Assert.Equal(new[] { "Alpha", "Beta" }, Names(grid));
            Assert.Equal("first", grid.Rows[0].Cells[2].Value);
            // Beta's cells are Beta, 2, empty, No, No, Yes, so index 5 is "Yes".
            Assert.Equal("Yes", grid.Rows[1].Cells[5].Value);
        }
    }

    [Fact]
    public void StartWithoutFilesOpensAnEmptyRecordsFile()
    {
        using (RecordEditorForm form = Start(false))
        {
            Assert.Equal("Records.txt", Get<TextBox>(form, "TextBox1").Text);
            // With no settings file, DockIndex falls back to 0, which is "No".
            Assert.Equal("No", Get<ComboBox>(form, "ComboBox1").Text);
            Assert.Empty(Names(Get<DataGridView>(form, "DataGridView1")));
        }
    }

    [Fact]
    public void CloseWritesTheSettings()
    {
        // Not wrapped in using: closing a form opened with Show disposes it.
        RecordEditorForm form = Start(true);
        Get<TextBox>(form, "TextBox1").Text = "Other.txt";
        Get<ComboBox>(form, "ComboBox1").SelectedIndex = 0;
        Get<Button>(form, "Button5").PerformClick();
        // Keys absent from the read file come back empty, and only the file name and DockIndex
        // changed.
        Assert.Equal(new[] { "MODFilename=a.mod", "MODPathname=", "SPCFilename=", "SPCPathname=/spc", "SharedFilename=", "SharedPathname=", "PlaylistFilename=", "PlaylistPathname=", "StorageFilename=Other.txt", "DockIndex=0" }, File.ReadAllLines("RecordEditor.ini"));
    }

    [Fact]
    public void SaveThenLoadRoundTripsThroughANewFile()
    {
        using (RecordEditorForm form = Start(true))
        {
            TextBox file = Get<TextBox>(form, "TextBox1");
            DataGridView grid = Get<DataGridView>(form, "DataGridView1");
            // Leading and trailing spaces plus an inner tab: the saved line must still have eleven
            // cells, with the value "2 3".
            grid.Rows[1].Cells[1].Value = " 2\t3 ";
            file.Text = "Copy.txt";
            Get<Button>(form, "Button2").PerformClick();
            Assert.Equal(Records.Replace("\t2\t", "\t2 3\t"), File.ReadAllText("Copy.txt"));
            Assert.Equal("Record Editor - Copy", form.Text);
            // Deleting a row and then loading shows that Load replaces the grid with the file's
            // contents.
            grid.Rows.RemoveAt(0);
            Get<Button>(form, "Button1").PerformClick();
            Assert.Equal(new[] { "Alpha", "Beta" }, Names(grid));
            file.Text = "Missing.txt";
            Get<Button>(form, "Button1").PerformClick();
            Assert.Empty(Names(grid));
        }
    }

    [Fact]
    public void AddThenRemoveKeepsACurrentRecord()
    {
        using (RecordEditorForm form = Start(false))
        {
            DataGridView grid = Get<DataGridView>(form, "DataGridView1");
            // Removing from an empty grid must do nothing rather than throw.
            Get<Button>(form, "Button4").PerformClick();
            Get<NumericUpDown>(form, "NumericUpDown1").Value = 3;
            // Index 1 picks "Yes", which fills all eight choice cells of the new rows.
            Get<ComboBox>(form, "ComboBox1").SelectedIndex = 1;
            Get<Button>(form, "Button3").PerformClick();
            Assert.Equal(new[] { "Record 1", "Record 2", "Record 3" }, Names(grid));
            Assert.Equal("Yes", grid.Rows[2].Cells[10].Value);
            // Removing the last of three rows should leave the current cell on the new last row,
            // index 1.
            grid.CurrentCell = grid.Rows[2].Cells[1];
            Get<Button>(form, "Button4").PerformClick();
            Assert.Equal(new[] { "Record 1", "Record 2" }, Names(grid));
            Assert.Equal(1, grid.CurrentCell.RowIndex);
            grid.CurrentCell = grid.Rows[0].Cells[2];
            Get<Button>(form, "Button4").PerformClick();
            Assert.Equal(new[] { "Record 2" }, Names(grid));
            Assert.Equal(0, grid.CurrentCell.RowIndex);
            // Removing the only row clamps to -1, so no current cell remains.
            Get<Button>(form, "Button4").PerformClick();
            Assert.Empty(Names(grid));
            Assert.Null(grid.CurrentCell);
        }
    }

    [Fact]
    public void ControlSSavesThroughProcessCmdKey()
    {
        using (RecordEditorForm form = Start(true))
        {
            Get<DataGridView>(form, "DataGridView1").Rows.RemoveAt(1);
            // ProcessCmdKey is called through reflection with a default Message; true means the
            // key was handled.
            object[] arguments = { new Message(), Keys.Control | Keys.S };
            Assert.True((bool)typeof(RecordEditorForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments));
            // After removing Beta, the save should write only the Alpha line.
            Assert.Equal(new[] { Records.Split('\n')[0] }, File.ReadAllLines("Data.txt"));
        }
    }

    [Fact]
    public void BlankNameIsRefusedUntilAProperNameIsTyped()
    {
        using (RecordEditorForm form = Start(true))
        {
            DataGridView grid = Get<DataGridView>(form, "DataGridView1");
            grid.CurrentCell = grid.Rows[1].Cells[0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "  ";
            // Moving to another cell raises validation on the edited name cell.
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Assert.Equal(0, grid.CurrentCell.ColumnIndex);
            Assert.Equal("Name is empty", grid.Rows[1].ErrorText);
            // A padded name passes validation, and the tests expect it stored trimmed.
            grid.EditingControl.Text = " Gamma ";
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Assert.Equal("", grid.Rows[1].ErrorText);
            Assert.Equal("Gamma", grid.Rows[1].Cells[0].Value);
        }
    }
}

public class LayoutMetricsTests
{
    [Fact]
    public void ConstructorsFillTheGivenFieldsAndRefreshWhenFlagged()
    {
        // Right 99 and bottom 98 are passed in, but the refresh flag should replace them with
        // 3+10=13 and 4+20=24.
        LayoutMetrics refreshed = new LayoutMetrics(10, 20, 3, 4, true, 99, 98, 7);
        // Five values without refresh: right stays 99 and bottom and depth stay unset.
        LayoutMetrics plain = new LayoutMetrics(10, 20, 3, 4, 99);
        LayoutMetrics empty = new LayoutMetrics();
        Assert.Equal(new[] { 10, 20, 3, 4, 13, 24, 7 }, new[] { refreshed.GetWidth(), refreshed.GetHeight(), refreshed.GetLeft(), refreshed.GetTop(), refreshed.GetRight(), refreshed.GetBottom(), refreshed.GetDepth() });
        Assert.False(refreshed.HasMargin() || refreshed.HasPadding() || refreshed.HasSpacing());
        Assert.Equal(99, plain.GetRight());
        Assert.False(plain.HasBottom() || plain.HasDepth());
        Assert.False(empty.HasWidth() || empty.HasHeight() || empty.HasLeft() || empty.HasTop());
        // Three objects were built here, and the assertion expects the static counter to read
        // exactly three.
        Assert.Equal(3, LayoutMetrics.instanceCount);
    }
}
