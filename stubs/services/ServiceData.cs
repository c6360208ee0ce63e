// Stand-in (replacement) for the server side of the SysConfig and Enforcement web services and their
// database, which can't be had here. Each DataSet is kept as an XML file in the data folder; the seed
// files embedded from stubs/services/seed are copied in on first use.
using System;
using System.Configuration;
using System.Data;
using System.IO;

namespace BLL.WebService
{
    public static class ServiceData
    {
        /// <summary>
        /// The data folder: the setting 数据目录 (relative to the program folder), "数据" when unset.
        /// </summary>
        public static string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationManager.AppSettings["数据目录"] ?? "数据");

        /// <summary>Full path of a file in the data folder; a missing seed file is copied in first.</summary>
        public static string PathOf(string name)
        {
            string file = Path.Combine(Folder, name);
            if (!File.Exists(file))
            {
                using (Stream seed = typeof(ServiceData).Assembly.GetManifestResourceStream("seed/" + name.Replace('\\', '/')))
                {
                    if (seed == null) return file;
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    using (FileStream fs = File.Create(file)) seed.CopyTo(fs);
                }
            }
            return file;
        }

        /// <summary>Copies a stored picture to the local file: "OK", or the reason.</summary>
        public static string CopyPicture(string name, string 本地文件)
        {
            string file = PathOf(name);
            if (!File.Exists(file)) return "没有找到图片：" + name;
            File.Copy(file, 本地文件, true);
            return "OK";
        }

        public static T Load<T>(string name) where T : DataSet, new()
        {
            T ds = new T();
            string file = PathOf(name + ".xml");
            if (File.Exists(file)) ds.ReadXml(file, XmlReadMode.IgnoreSchema);
            ds.AcceptChanges();
            return ds;
        }

        public static void Save(DataSet ds, string name)
        {
            Directory.CreateDirectory(Folder);
            ds.AcceptChanges();
            ds.WriteXml(Path.Combine(Folder, name + ".xml"), XmlWriteMode.IgnoreSchema);
        }
    }
}
