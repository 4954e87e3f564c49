using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class RecordEditorForm : Form
{
    private Button Button1;
    private Button Button2;
    private Button Button3;
    private Button Button4;
    private Button Button5;
    private Label Label1;
    private Label Label2;
    private TableLayoutPanel TableLayoutPanel1;
    private TableLayoutPanel TableLayoutPanel2;
    private NumericUpDown NumericUpDown1;
    private DataGridView DataGridView1;
    private DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
    private DataGridViewComboBoxColumn DataGridViewComboBoxColumn1;
    private DataGridViewComboBoxColumn DataGridViewComboBoxColumn2;
    private DataGridViewComboBoxColumn DataGridViewComboBoxColumn3;
    private DataGridViewComboBoxColumn DataGridViewComboBoxColumn4;
    private DataGridViewComboBoxColumn DataGridViewComboBoxColumn5;
    private DataGridViewComboBoxColumn DataGridViewComboBoxColumn6;
    private DataGridViewComboBoxColumn DataGridViewComboBoxColumn7;
    private DataGridViewComboBoxColumn DataGridViewComboBoxColumn8;

    private TextBox TextBox1;
    private ComboBox ComboBox1;

    private string MIDIFilename;
    private string MIDIPathname;
    private string MODFilename;
    private string MODPathname;
    private string SPCFilename;
    private string SPCPathname;
    private string SharedFilename;
    private string SharedPathname;
    private string PlaylistFilename;
    private string PlaylistPathname;
    private string StorageFilename;
    private string StoragePathname;
    private string StorageName;
    private bool DockParcel;
    private int DockIndex;

    private int RowIndex;
    private int ColumnIndex;
    private IContainer components;

    public RecordEditorForm()
    {
        LoadSettings(ref MODFilename, ref MODPathname, ref SPCFilename, ref SPCPathname, ref SharedFilename, ref SharedPathname, ref PlaylistFilename, ref PlaylistPathname, ref StorageFilename, ref DockIndex);
        InitializeComponent();
    }

    private void HandleLoad(object sender, EventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "Ai5X1NK'![", new object[] { this, sender, e });
    }

    private void LoadRecords()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "--2..NK'![", new object[] { this });
    }

    private void SaveRecords()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), ":Vi*QNK'![", new object[] { this });
    }

    private void AddRecords()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "Fl/7@NK'![", new object[] { this });
    }

    private void RemoveRecord()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "o%/q`NK'![", new object[] { this });
    }

    private void UpdateTitle()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "nC*GZNK'![", new object[] { this });
    }

    private int ClampRowIndex(int value)
    {
        return (int)ResourceLoader.CreateInvoker().Evaluate(ResourceLoader.OpenResourceStream(), "ekD-cNK'![", new object[] { this, value });
    }

    private void AddChoiceItems()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "XmM11NK'![", new object[] { this });
    }

    private void ApplySettings()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "`TE5BNK'![", new object[] { this });
    }

    private void RemoveAllRecords()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "POacqNK'![", new object[] { this });
    }

    private void HandleLoadClick(object sender, EventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "rA9RrNK'![", new object[] { this, sender, e });
    }

    private void HandleSaveClick(object sender, EventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "#WIg*NK'![", new object[] { this, sender, e });
    }

    private void HandleAddClick(object sender, EventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "=#Q,#NK'![", new object[] { this, sender, e });
    }

    private void HandleRemoveClick(object sender, EventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "Z7q?#NK'![", new object[] { this, sender, e });
    }

    private void HandleCloseClick(object sender, EventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), ")`*P9NK'![", new object[] { this, sender, e });
    }

    private void HandleFormClosed(object sender, FormClosedEventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "WDAS9NK'![", new object[] { this, sender, e });
    }

    private void HandleCellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "N)#FpNK'![", new object[] { this, sender, e });
    }

    private void HandleDataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "10K[!NK'![", new object[] { this, sender, e });
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        object[] arguments = new object[] { this, msg, keyData };
        try
        {
            return (bool)ResourceLoader.CreateInvoker().Evaluate(ResourceLoader.OpenResourceStream(), "", arguments);
        }
        finally
        {
            msg = (Message)arguments[1];
        }
    }

    private string FormatText(string text)
    {
        return (string)ResourceLoader.CreateInvoker().Evaluate(ResourceLoader.OpenResourceStream(), "q.btONK'![", new object[] { this, text });
    }

    private void ApplyDockIndex(int value)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "ct/9!NK'![", new object[] { this, value });
    }

    private void HandleEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "Jod!6NK'![", new object[] { this, sender, e });
    }

    private void HandleCellEnter(object sender, DataGridViewCellEventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "mn&S$NK'![", new object[] { this, sender, e });
    }

    private void HandleCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "?B'u+NK'![", new object[] { this, sender, e });
    }

    private void HandleCellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "f1M*bNK'![", new object[] { this, sender, e });
    }

    private void SelectRow(int value)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "n9^4WNK'![", new object[] { this, value });
    }

    protected override void Dispose(bool disposing)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "6&:P^NK'![", new object[] { this, disposing });
    }

    private void SaveSettings()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "K+sB-NK'![", new object[] { this });
    }

    private static void LoadSettings(ref string modFilename, ref string modPathname, ref string spcFilename, ref string spcPathname, ref string sharedFilename, ref string sharedPathname, ref string playlistFilename, ref string playlistPathname, ref string storageFilename, ref int dockIndex)
    {
        object[] arguments = new object[] { modFilename, modPathname, spcFilename, spcPathname, sharedFilename, sharedPathname, playlistFilename, playlistPathname, storageFilename, dockIndex };
        try
        {
            ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "\\Bg4sNK'![", arguments);
        }
        finally
        {
            modFilename = (string)arguments[0];
            modPathname = (string)arguments[1];
            spcFilename = (string)arguments[2];
            spcPathname = (string)arguments[3];
            sharedFilename = (string)arguments[4];
            sharedPathname = (string)arguments[5];
            playlistFilename = (string)arguments[6];
            playlistPathname = (string)arguments[7];
            storageFilename = (string)arguments[8];
            dockIndex = (int)arguments[9];
        }
    }

    private void InitializeComponent()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "%*jopNK'![", new object[] { this });
    }
}
