using System.Windows.Forms;

/// <summary>
/// Setters store arrays and records by reference. Later changes the caller makes to an array show
/// through GetItems and GetChildren, and no value is checked.
/// </summary>
internal sealed class PageState : Resolver
{
    private bool _Enabled;

    private bool _Visible;

    private Record _Target;

    private string _Title;

    private Record[] _Items;

    private Record[] _Children;

    private Record _Parent;

    public bool IsEnabled()
    {
        return _Enabled;
    }

    public void SetEnabled(bool value)
    {
        _Enabled = value;
    }

    public bool IsVisible()
    {
        return _Visible;
    }

    public void SetVisible(bool value)
    {
        _Visible = value;
    }

    public Record GetTarget()
    {
        return _Target;
    }

    public void SetTarget(Record value)
    {
        _Target = value;
    }

    public string GetTitle()
    {
        return _Title;
    }

    public void SetTitle(string value)
    {
        _Title = value;
    }

    public Record[] GetItems()
    {
        return _Items;
    }

    public void SetItems(Record[] value)
    {
        _Items = value;
    }

    public Record[] GetChildren()
    {
        return _Children;
    }

    public void SetChildren(Record[] value)
    {
        _Children = value;
    }

    public Record GetParent()
    {
        return _Parent;
    }

    public void SetParent(Record value)
    {
        _Parent = value;
    }

    /// <summary>
    /// Always PageState, whatever the fields hold.
    /// </summary>
    public override ResolvedValue Resolve()
    {
        return ResolvedValue.PageState;
    }
}
