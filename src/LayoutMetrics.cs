internal sealed partial class LayoutMetrics
{
    public static int instanceCount;

    private int _Width;
    private int _Height;
    private int _Left;
    private int _Top;
    private int _Right;
    private int _Bottom;
    private int _Depth;
    private int _Margin;
    private int _Padding;
    private int _Spacing;

    public LayoutMetrics()
    {
        Initialize();
    }

    public LayoutMetrics(int value1, int value2, int value3, int value4)
    {
        Initialize(value1, value2, value3, value4);
    }

    public LayoutMetrics(int value1, int value2, int value3, int value4, int value5)
    {
        Initialize(value1, value2, value3, value4, value5);
    }

    public LayoutMetrics(int value1, int value2, int value3, int value4, bool flag, int value5)
    {
        Initialize(value1, value2, value3, flag, value4, value5);
    }

    public LayoutMetrics(int value1, int value2, int value3, int value4, bool flag, int value5, int value6)
    {
        Initialize(value1, value2, value3, flag, value4, value5, value6);
    }

    public LayoutMetrics(int value1, int value2, int value3, int value4, bool flag, int value5, int value6, int value7)
    {
        Initialize(value1, value2, value3, value4, flag, value5, value6, value7);
    }

    static LayoutMetrics()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "!]u@%NK'![", null);
    }

    public int GetWidth()
    {
        return _Width;
    }

    public void SetWidth(int value)
    {
        _Width = value;
    }

    public int GetHeight()
    {
        return _Height;
    }

    public void SetHeight(int value)
    {
        _Height = value;
    }

    public int GetLeft()
    {
        return _Left;
    }

    public void SetLeft(int value)
    {
        _Left = value;
    }

    public int GetTop()
    {
        return _Top;
    }

    public void SetTop(int value)
    {
        _Top = value;
    }

    public int GetRight()
    {
        return _Right;
    }

    public void SetRight(int value)
    {
        _Right = value;
    }

    public int GetBottom()
    {
        return _Bottom;
    }

    public void SetBottom(int value)
    {
        _Bottom = value;
    }

    public int GetDepth()
    {
        return _Depth;
    }

    public void SetDepth(int value)
    {
        _Depth = value;
    }

    public int GetMargin()
    {
        return _Margin;
    }

    public void SetMargin(int value)
    {
        _Margin = value;
    }

    public int GetPadding()
    {
        return _Padding;
    }

    public void SetPadding(int value)
    {
        _Padding = value;
    }

    public int GetSpacing()
    {
        return _Spacing;
    }

    public void SetSpacing(int value)
    {
        _Spacing = value;
    }

    public bool HasWidth()
    {
        return GetWidth() >= 0;
    }

    public bool HasHeight()
    {
        return GetHeight() >= 0;
    }

    public bool HasLeft()
    {
        return GetLeft() >= 0;
    }

    public bool HasTop()
    {
        return GetTop() >= 0;
    }

    public bool HasRight()
    {
        return GetRight() >= 0;
    }

    public bool HasBottom()
    {
        return GetBottom() >= 0;
    }

    public bool HasDepth()
    {
        return GetDepth() >= 0;
    }

    public bool HasMargin()
    {
        return GetMargin() >= 0;
    }

    public bool HasPadding()
    {
        return GetPadding() >= 0;
    }

    public bool HasSpacing()
    {
        return GetSpacing() >= 0;
    }

    private void Refresh()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "kWFfbNK'![", new object[] { this });
    }

    private void Initialize()
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "1Hg\\XNK'![", new object[] { this });
    }

    private void Initialize(int value1, int value2, int value3, int value4)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "_*<m>NK'![", new object[] { this, value1, value2, value3, value4 });
    }

    private void Initialize(int value1, int value2, int value3, int value4, int value5)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "DEj)@NK'![", new object[] { this, value1, value2, value3, value4, value5 });
    }

    private void Initialize(int value1, int value2, int value3, bool flag, int value4, int value5)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "*^5ODNK'![", new object[] { this, value1, value2, value3, flag, value4, value5 });
    }

    private void Initialize(int value1, int value2, int value3, bool flag, int value4, int value5, int value6)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "s#H%!NK'![", new object[] { this, value1, value2, value3, flag, value4, value5, value6 });
    }

    private void Initialize(int value1, int value2, int value3, int value4, bool flag, int value5, int value6, int value7)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "k;\\E]NK'![", new object[] { this, value1, value2, value3, value4, flag, value5, value6, value7 });
    }
}
