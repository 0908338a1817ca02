/*
 * Persists the whole SettingInfo as XML in Setting.xml in the program's base directory.
 * LoadSetting reads it back and returns null when no file exists. SaveSetting replaces the file
 * entirely.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using CYDAREL.Compressor.Entity;

namespace CYDAREL.Compressor.Business
{
    /// <summary>
    /// 配置文件的读写：整个SettingInfo以XmlSerializer存为程序目录下的一个XML文件
    /// </summary>
    public static class Utils
    {
        private static readonly string SettingPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.xml");

        /// <summary>
        /// 读取配置，未保存过时返回null
        /// </summary>
        public static SettingInfo LoadSetting()
        {
            // Before the first save there is no file, so the caller gets null rather than an
            // exception.
            if (!File.Exists(SettingPath))
            {
                return null;
            }
            using (FileStream fs = File.OpenRead(SettingPath))
            {
                return (SettingInfo)new XmlSerializer(typeof(SettingInfo)).Deserialize(fs);
            }
        }

        /// <summary>
        /// 保存配置，重写整个文件
        /// </summary>
        public static void SaveSetting(SettingInfo info)
        {
            // File.Create truncates an existing file, so shorter XML never leaves old bytes behind
            // it.
            using (FileStream fs = File.Create(SettingPath))
            {
                new XmlSerializer(typeof(SettingInfo)).Serialize(fs, info);
            }
        }
    }
}
