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

    public LayoutMetrics(int width, int height, int left, int top)
    {
        Initialize(width, height, left, top);
    }

    public LayoutMetrics(int width, int height, int left, int top, int right)
    {
        Initialize(width, height, left, top, right);
    }

    public LayoutMetrics(int width, int height, int left, int top, bool refresh, int right)
    {
        Initialize(width, height, left, refresh, top, right);
    }

    public LayoutMetrics(int width, int height, int left, int top, bool refresh, int right, int bottom)
    {
        Initialize(width, height, left, refresh, top, right, bottom);
    }

    public LayoutMetrics(int width, int height, int left, int top, bool refresh, int right, int bottom, int depth)
    {
        Initialize(width, height, left, top, refresh, right, bottom, depth);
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

    private void Initialize(int width, int height, int left, int top)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "_*<m>NK'![", new object[] { this, width, height, left, top });
    }

    private void Initialize(int width, int height, int left, int top, int right)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "DEj)@NK'![", new object[] { this, width, height, left, top, right });
    }

    private void Initialize(int width, int height, int left, bool refresh, int top, int right)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "*^5ODNK'![", new object[] { this, width, height, left, refresh, top, right });
    }

    private void Initialize(int width, int height, int left, bool refresh, int top, int right, int bottom)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "s#H%!NK'![", new object[] { this, width, height, left, refresh, top, right, bottom });
    }

    private void Initialize(int width, int height, int left, int top, bool refresh, int right, int bottom, int depth)
    {
        ResourceLoader.CreateInvoker().Execute(ResourceLoader.OpenResourceStream(), "k;\\E]NK'![", new object[] { this, width, height, left, top, refresh, right, bottom, depth });
    }
}
