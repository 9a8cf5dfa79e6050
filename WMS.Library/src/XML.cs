/*
 * Small helpers over XmlDocument for files whose root element is the document's second child node,
 * index 1. GetFirstNode and GetFirstNodeAttributes read the root's children and attributes.
 * GetNodeAttributes and UpdateAttributes find the first child whose named attribute, once trimmed,
 * equals a value, and then read or change another attribute of that child. DBHelperSqlMap uses
 * these helpers to read the SQL map files.
 */
using System;
using System.Xml;

namespace WMS.Library
{
    /// <summary>
    /// XML操作类
    /// </summary>
    public class XML
    {
        /// <summary>
        /// 取得XML文档
        /// </summary>
        /// <param name="path">XML文档路径</param>
        /// <returns>xml文档</returns>
        public XmlDocument GetXMLDocument(string path)
        {
            //创建并加载XML文档
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched.
            xmlDoc.XmlResolver = null;
            // A missing file or invalid XML throws here.
            xmlDoc.Load(path);
            //返回xml文档对象
            return xmlDoc;
        }

        /// <summary>
        /// 取得一级子节点列表
        /// </summary>
        /// <param name="xmlDoc">XML文档</param>
        /// <returns>一级子节点列表</returns>
        public XmlNodeList GetFirstNode(XmlDocument xmlDoc)
        {
            //获取一级节点列表
            return xmlDoc.ChildNodes[1].ChildNodes;
        }

        /// <summary>
        /// 取得根节点属性
        /// </summary>
        /// <param name="xmlDoc">XML文档</param>
        /// <param name="name">属性名称</param>
        /// <returns>根节点属性</returns>
        public String GetFirstNodeAttributes(XmlDocument xmlDoc, String name)
        {
            //获取根节点属性Value
            return xmlDoc.ChildNodes[1].Attributes[name].Value;
        }

        /// <summary>
        /// 返回所要节点的属性
        /// </summary>
        /// <param name="xmlPath">xml路径</param>
        /// <param name="name">节点属性名称</param>
        /// <param name="nameValue">节点属性值</param>
        /// <param name="attributes">所查节点属性名称</param>
        /// <returns>节点属性值</returns>
        public object GetNodeAttributes(string xmlPath, string name, string nameValue, string attributes)
        {
            // Returns "" when no node matches. The null-conditional checks skip nodes without
            // attributes, such as comments, and nodes without the named attribute. For example,
            // name "id", nameValue "Db" and attributes "path" read the path of the first node
            // whose id trims to Db.
            object value = "";
            //获取xml文档
            XmlDocument xmlDoc = this.GetXMLDocument(xmlPath);
            //根据该文档获取一级子节点列表
            XmlNodeList nodeList = xmlDoc.ChildNodes[1].ChildNodes;
            //遍历一级子节点列表			
            foreach (XmlNode xn in nodeList)
            {
                //如果满足条件则返回该节点属性值
                if (xn.Attributes?[name]?.Value.ToString().Trim() == nameValue)
                {
                    // A matching node without the requested attribute throws
                    // NullReferenceException.
                    value = xn.Attributes[attributes].Value;
                    break;
                }
            }
            return value;
        }

        /// <summary>
        /// 更新属性
        /// </summary>
        /// <param name="xmlPath">xml路径</param>
        /// <param name="name">节点属性名称</param>
        /// <param name="nameValue">节点属性值</param>
        /// <param name="attributes">所查节点属性名称</param>
        /// <param name="attributesValue">所查节点属性值</param>
        /// <returns></returns>
        public bool UpdateAttributes(string xmlPath, string name, string nameValue, string attributes, string attributesValue)
        {
            // Returns false when no node matched, but the file is still saved.
            bool isUpdated = false;
            XmlDocument xmlDoc = this.GetXMLDocument(xmlPath);
            XmlNodeList nodeList = xmlDoc.ChildNodes[1].ChildNodes;
            //遍历一级子节点列表			
            foreach (XmlNode xn in nodeList)
            {
                //如果满足条件
                if (xn.Attributes?[name]?.Value.ToString().Trim() == nameValue)
                {
                    // A matching node without the target attribute throws NullReferenceException
                    // before anything is saved.
                    xn.Attributes[attributes].Value = attributesValue;
                    isUpdated = true;
                    break;
                }
            }
            // The whole document is written back even when nothing changed.
            xmlDoc.Save(xmlPath);
            return isUpdated;
        }
    }
}
