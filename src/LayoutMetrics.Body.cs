internal sealed partial class LayoutMetrics
{
    [Body("!]u@%NK'![")]
    private static void ResetInstanceCount()
    {
        instanceCount = 0;
    }

    [Body("kWFfbNK'![")]
    private void RefreshEdges()
    {
        // Right and Bottom are derived from the near edge plus the size: Left 3 and Width 10 give
        // Right 13, and Top 4 and Height 20 give Bottom 24.
        _Right = _Left + _Width;
        _Bottom = _Top + _Height;
    }

    [Body("1Hg\\XNK'![")]
    private void InitializeUnset()
    {
        Fill(false);
    }

    [Body("_*<m>NK'![")]
    private void InitializeFour(int width, int height, int left, int top)
    {
        Fill(false, width, height, left, top);
    }

    [Body("DEj)@NK'![")]
    private void InitializeFive(int width, int height, int left, int top, int right)
    {
        Fill(false, width, height, left, top, right);
    }

    [Body("*^5ODNK'![")]
    private void InitializeFive(int width, int height, int left, bool refresh, int top, int right)
    {
        Fill(refresh, width, height, left, top, right);
    }

    [Body("s#H%!NK'![")]
    private void InitializeSix(int width, int height, int left, bool refresh, int top, int right, int bottom)
    {
        Fill(refresh, width, height, left, top, right, bottom);
    }

    [Body("k;\\E]NK'![")]
    private void InitializeSeven(int width, int height, int left, int top, bool refresh, int right, int bottom, int depth)
    {
        Fill(refresh, width, height, left, top, right, bottom, depth);
    }

    /// <summary>
    /// Values fill Width, Height, Left, Top, Right, Bottom, Depth, Margin, Padding and Spacing in
    /// that order, and any slot not given becomes -1. Refresh runs only after all ten are set, and
    /// every call adds one to instanceCount.
    /// </summary>
    private void Fill(bool refresh, params int[] values)
    {
        int[] fields = new int[10];
        for (int index = 0; index < fields.Length; index++)
        {
            fields[index] = index < values.Length ? values[index] : -1;
        }
        _Width = fields[0];
        _Height = fields[1];
        _Left = fields[2];
        _Top = fields[3];
        _Right = fields[4];
        _Bottom = fields[5];
        _Depth = fields[6];
        _Margin = fields[7];
        _Padding = fields[8];
        _Spacing = fields[9];
        if (refresh)
        {
            Refresh();
        }
        instanceCount++;
    }
}
