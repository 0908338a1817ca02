using System;
using Yahoo.Yui.Compressor;
using System.Xml.Serialization;

namespace CYDAREL.Compressor.Entity
{
    /// <summary>
    /// Holds every setting as a public read/write property with the implicit parameterless
    /// constructor, which is the shape XmlSerializer needs to write and read the whole object. If
    /// the settings are stored that way, renaming or removing a property changes what is written. A
    /// value stored under the old name is then skipped on load, and the property keeps its default.
    /// A new instance starts with every flag false, CssColumnWidth and JsLineBreakPosition at 0,
    /// every version, suffix, encoding and culture string null, and both compression types at their
    /// enum's zero value. CssColumnWidth goes with CssIsColumnWidth and JsLineBreakPosition goes
    /// with JsIsLineBreakPosition, so each number only has meaning when its paired flag is set. The
    /// version and auto-save suffix strings likewise pair with their Is flags, so code reading them
    /// must handle null.
    /// </summary>
    [Serializable]
    public class SettingInfo
    {
        #region --css相关属性--
        /// <summary>
        /// 是否折叠Css为多列
        /// </summary>
        public bool CssIsColumnWidth { get; set; }

        /// <summary>
        /// 折叠Css的为多列的宽度
        /// </summary>
        public int CssColumnWidth { get; set; }

        /// <summary>
        /// Css压缩方式
        /// </summary>
        public CssCompressionType CssCompressionType { get; set; }

        /// <summary>
        /// 是否删除注释
        /// </summary>
        public bool CssRemoveComments { get; set; }

        /// <summary>
        /// 是否是版本号
        /// </summary>
        public bool CssIsVersion { get; set; }

        /// <summary>
        /// Css版本号
        /// </summary>
        public string CssVersion { get; set; }

        /// <summary>
        /// 是否自动化
        /// </summary>
        public bool CssIsAutoSave { get; set; }

        /// <summary>
        /// Css自动保存结尾文件名
        /// </summary>
        public string CssAutoSaveEndStr { get; set; }

        /// <summary>
        /// Css页面编码
        /// </summary>
        public string CssEncodeName { get; set; }
        #endregion

        #region --js相关属性--
        /// <summary>
        /// 详细报告
        /// </summary>
        public bool JsIsVerboseLogging { get; set; }

        /// <summary>
        /// 混淆Javascript
        /// </summary>
        public bool JsIsObfuscateJavascript { get; set; }

        /// <summary>
        /// 保留所有的分号
        /// </summary>
        public bool JsPreserveAllSemicolons { get; set; }

        /// <summary>
        /// 禁用优化
        /// </summary>
        public bool JsDisableOptimizations { get; set; }

        /// <summary>
        /// 是否强制换行
        /// </summary>
        public bool JsIsLineBreakPosition { get; set; }

        /// <summary>
        /// 强制换行位置
        /// </summary>
        public int JsLineBreakPosition { get; set; }

        /// <summary>
        /// JS编码
        /// </summary>
        public string JsEncodingName { get; set; }

        /// <summary>
        /// 线程区域
        /// </summary>
        public string JsThreadCulture { get; set; }

        /// <summary>
        /// 是否忽略eval
        /// </summary>
        public bool JsIsEvalIgnored { get; set; }

        /// <summary>
        /// Javascript压缩方式
        /// </summary>
        public JavaScriptCompressionType JsCompressionType { get; set; }

        /// <summary>
        /// 是否是版本号
        /// </summary>
        public bool JsIsVersion { get; set; }

        /// <summary>
        /// Js版本号
        /// </summary>
        public string JsVersion { get; set; }

        /// <summary>
        /// 是否自动化
        /// </summary>
        public bool JsIsAutoSave { get; set; }

        /// <summary>
        /// Js自动保存结尾文件名
        /// </summary>
        public string JsAutoSaveEndStr { get; set; }

        /// <summary>
        /// Js页面编码
        /// </summary>
        public string JsEncodeName { get; set; }
        #endregion

        #region --Html相关属性--
        /// <summary>
        /// 是否移除空白符
        /// </summary>
        public bool HtmlIsRemoveSpace { get; set; }

        /// <summary>
        /// 是否压缩style标签内的css代码
        /// </summary>
        public bool HtmlIsCompressCssInStyle { get; set; }

        /// <summary>
        /// 是否移除Html的style内的注释
        /// </summary>
        public bool HtmlIsRemoveCssComment { get; set; }

        /// <summary>
        /// Html页面编码
        /// </summary>
        public string HtmlEncodeName { get; set; }
        #endregion
    }
    /// <summary>
    /// 压缩的文件类型
    /// </summary>
    [Serializable]
    public enum CompressorFileType
    {
        /// <summary>
        /// js
        /// </summary>
        Js,
        /// <summary>
        /// css
        /// </summary>
        CSS
    }
}
