internal sealed class IndexHolder
{
    private int _Value;

    public int GetIndex()
    {
        return _Value;
    }

    public void SetIndex(int value)
    {
        _Value = value;
    }
}
