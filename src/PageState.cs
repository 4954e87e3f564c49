using System.Windows.Forms;

internal sealed class PageState : Resolver
{
    private bool _GameOverRestart;

    private bool _GameOverStopMove;

    private Record _SorterPositions;

    private string _ClientIni;

    private Record[] _SorterProperties;

    private Record[] _DetectorPositions;

    private Record _Timer;

    public bool IsEnabled()
    {
        return _GameOverRestart;
    }

    public void SetEnabled(bool value)
    {
        _GameOverRestart = value;
    }

    public bool IsVisible()
    {
        return _GameOverStopMove;
    }

    public void SetVisible(bool value)
    {
        _GameOverStopMove = value;
    }

    public Record GetTarget()
    {
        return _SorterPositions;
    }

    public void SetTarget(Record value)
    {
        _SorterPositions = value;
    }

    public string GetTitle()
    {
        return _ClientIni;
    }

    public void SetTitle(string value)
    {
        _ClientIni = value;
    }

    public Record[] GetItems()
    {
        return _SorterProperties;
    }

    public void SetItems(Record[] value)
    {
        _SorterProperties = value;
    }

    public Record[] GetChildren()
    {
        return _DetectorPositions;
    }

    public void SetChildren(Record[] value)
    {
        _DetectorPositions = value;
    }

    public Record GetParent()
    {
        return _Timer;
    }

    public void SetParent(Record value)
    {
        _Timer = value;
    }

    public override ResolvedValue Resolve()
    {
        return ResolvedValue.PageState;
    }
}
