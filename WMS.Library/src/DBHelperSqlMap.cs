/*
 * Loads every SQL statement from XML map files into one static dictionary keyed "namespace.id".
 * The app setting SqlMap names an index XML file under the startup folder, whose first-level nodes
 * each carry a path attribute pointing to a map file. Each map file's root has a namespace
 * attribute, and each child node has an id attribute and holds the SQL as its first child's text.
 * Only the first constructor call loads the files; later instances share the same dictionary.
 */
using System;
using System.Configuration;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WMS.Library
{
    /// <summary>
    /// 数据库SQL语句配置文件
    /// </summary>
    public class DBHelperSqlMap
    {
        /// <summary>
        /// Static, so every helper in the process reads the same statements.
        /// </summary>
        private static Dictionary<string,string> mapDic;
        private readonly XML xml = new XML();//创建Xml工厂
        private readonly string xmlPath = ConfigurationSettings.AppSettings["SqlMap"];//获取Xml文件路径
        private string applicationPath = "";

        public DBHelperSqlMap()
        {
            //初始化静态变量
            if (mapDic == null)
            {
                // For example, a startup folder C:\App and the setting SqlMap.xml give
                // C:\App\SqlMap.xml. The path is rebuilt only when the maps are being loaded.
                applicationPath = Application.StartupPath;
                xmlPath = string.Format("{0}\\{1}", applicationPath, xmlPath);
                GetMaps();
            }
        }

        #region 属性
        public Dictionary<string, string> SqlMaps
        {
            get { return mapDic; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 获取SqlMap文件路径集合
        /// </summary>
        /// <returns></returns>
        private string[] SqlMapPath()
        {
            // GetFirstNode returns the children of the document's second child node, which is the
            // root element.
            XmlNodeList nodeList = xml.GetFirstNode(xml.GetXMLDocument(xmlPath));
            string[] sqlPath = new string[nodeList.Count];
            int i = 0;
            foreach (XmlNode item in nodeList)
            {
                // Each map path is relative to the startup folder. A node without a path attribute
                // throws NullReferenceException.
                sqlPath[i] = string.Format("{0}\\{1}", applicationPath, item.Attributes["path"].Value);
                i++;
            }
            return sqlPath;
        }

        /// <summary>
        /// 获取全部sql
        /// </summary>
        /// <returns>Dictionary<string, string></returns>
        private Dictionary<string, string> GetMaps()
        {
            // The dictionary is assigned before any file is read, so if a later file fails to
            // load, the partly filled dictionary stays non-null and later constructors do not load
            // again.
            mapDic = new Dictionary<string, string>();
            string[] sqlPath = SqlMapPath();//获取sql文件路径
            XmlNodeList nodeList = null;
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver set, external resources referenced by the map files are not
            // fetched.
            xmlDoc.XmlResolver = null;
            string fileNameSapceName = "";
            foreach (string item in sqlPath)
            {
                xmlDoc.Load(item);
                nodeList = xml.GetFirstNode(xmlDoc);
                fileNameSapceName = xml.GetFirstNodeAttributes(xmlDoc, "namespace");
                foreach (XmlNode node in nodeList)
                {

                    // A repeated id within the same namespace makes Add throw ArgumentException.
                    // The SQL is trimmed and CRLF pairs are removed, so "SELECT *\r\n FROM T"
                    // becomes "SELECT * FROM T". A lone \n is kept.
                    mapDic.Add(string.Format("{0}.{1}", fileNameSapceName, node.Attributes["id"].Value),
                        node.ChildNodes[0].Value.Trim().Replace("\r\n", ""));
                }
            }
            return mapDic;
        }
        #endregion
    }
}
