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
        _Right = _Left + _Width;
        _Bottom = _Top + _Height;
    }

    [Body("1Hg\\XNK'![")]
    private void InitializeUnset()
    {
        Fill(false);
    }

    [Body("_*<m>NK'![")]
    private void InitializeFour(int value1, int value2, int value3, int value4)
    {
        Fill(false, value1, value2, value3, value4);
    }

    [Body("DEj)@NK'![")]
    private void InitializeFive(int value1, int value2, int value3, int value4, int value5)
    {
        Fill(false, value1, value2, value3, value4, value5);
    }

    [Body("*^5ODNK'![")]
    private void InitializeFive(int value1, int value2, int value3, bool flag, int value4, int value5)
    {
        Fill(flag, value1, value2, value3, value4, value5);
    }

    [Body("s#H%!NK'![")]
    private void InitializeSix(int value1, int value2, int value3, bool flag, int value4, int value5, int value6)
    {
        Fill(flag, value1, value2, value3, value4, value5, value6);
    }

    [Body("k;\\E]NK'![")]
    private void InitializeSeven(int value1, int value2, int value3, int value4, bool flag, int value5, int value6, int value7)
    {
        Fill(flag, value1, value2, value3, value4, value5, value6, value7);
    }

    private void Fill(bool flag, params int[] values)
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
        if (flag)
        {
            Refresh();
        }
        instanceCount++;
    }
}
