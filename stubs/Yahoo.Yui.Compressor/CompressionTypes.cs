// Stand-in for the Yahoo.Yui.Compressor library (package YUICompressor.NET, not served here).
// It holds only the two enums that FormSetting and SettingInfo use. Their members are the
// compression combos' items in the same order, since the dialog casts SelectedIndex to them.
namespace Yahoo.Yui.Compressor
{
    public enum CssCompressionType
    {
        None,
        StockYuiCompressor,
        MichaelAshRegexEnhancements,
        Hybrid
    }

    public enum JavaScriptCompressionType
    {
        None,
        YuiStockCompression
    }
}
