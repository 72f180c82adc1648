using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Diagnostics;

namespace System.Configuration
{
		namespace MyConfig
		{
		public class ClsConfig
		{
			private	XmlDocument doc;
			private	string xmlFileName;
			// What a new or unreadable settings file starts from.
			private const string EmptySettings = "<?xml version=\"1.0\" encoding=\"gb2312\"?><Settings></Settings>";
			public bool FileLoaded =false ;			
			public ClsConfig()
			{
			}

			/// <summary>
			/// 通过配置文件名打开指定的配置文件
			/// </summary>
			/// <param name="filename">配置文件所在路径｜如果为空 则为新建一个在内存中的XML文档实例</param>
			public ClsConfig(string filename)
			{
				xmlFileName = filename;
				doc = new XmlDocument();
				// With no resolver, loading this file never fetches an external DTD or entity.
				doc.XmlResolver = null;
				try
				{
					// A missing file is first created holding an empty Settings root, so Save
					// later writes back to the same path.
					if(! File.Exists(filename))
					{
						FileStream fs = File.Create(filename);
						// The header text is pure ASCII, so ASCII bytes match what the declared
						// gb2312 encoding expects.
						byte[] buffer = Encoding.ASCII.GetBytes(EmptySettings);
						fs.Write(buffer,0,buffer.Length);
						fs.Close();
					}
					doc.Load(xmlFileName);

					FileLoaded = true;
				}
				catch
				{
					// Any failure while creating or loading leaves an empty Settings document in
					// memory and sets FileLoaded to false, so later reads return their defaults
					// and do not throw.
					doc.LoadXml(EmptySettings);
					FileLoaded = false;
				}

			}

			/// <summary>
			/// The bool only picks this overload apart from the file one. When the XML is bad the
			/// error is logged and doc holds an empty Settings root, as the file constructor does.
			/// </summary>
			public ClsConfig(string xml,bool isXml)
			{
				doc = new XmlDocument();
				doc.XmlResolver = null;
				try
				{
					doc.LoadXml(xml);
				}
				catch(Exception ex)
				{
					Debug.WriteLine (ex.Message);
					doc.LoadXml(EmptySettings);
				}
			}


			/// <summary>
			/// 保存配置文件
			/// </summary>
			/// <returns>false when the file could not be written (after the string constructor
			/// there is no file)</returns>
			public bool Save()
			{
				try
				{
					doc.Save(xmlFileName);
					return true;
				}
				catch{return false;};
			}

			/// <summary>
			/// 取 对用于 key=defaultvalue 的值 如果没有key ,返回默认值
			/// </summary>
			/// <param name="key">key关键字</param>
			/// <param name="defaultvalue">默认值</param>
			/// <returns></returns>
			public string Read(string key,string defaultvalue)
			{
				// key is an XPath relative to the root, for example "Map/Port".
				XmlNode node =doc.DocumentElement.SelectSingleNode(key);
				if(node!=null)
					return node.InnerText;
				else
					return defaultvalue;
			}
			/// <summary>
			/// 读取节点 如果节点已存在 则更新 否则 将自动新增一个节点，并用defaultvalue 做默认值
			/// </summary>
			/// <param name="key">节点名</param>
			/// <param name="childkey">子节点名</param>
			/// <param name="defaultvalue">默认值</param>
			public void Write(string key,string childkey,string defaultvalue)
			{
				XmlNode parentN;
				XmlNode childN;
				parentN = doc.DocumentElement.SelectSingleNode(key);
				if(parentN!=null)
				{
					childN = parentN.SelectSingleNode(childkey);
					if(childN!=null)
					{
						//更新
						childN.InnerText =defaultvalue;
					}
					else 
					{
						//添加子节点
						childN = doc.CreateNode(XmlNodeType.Element, childkey, "");
						childN.InnerText = defaultvalue;
						parentN.AppendChild(childN);
					}
				}
				else 
				{
					//添加父节点
					XmlNode xn = doc.CreateNode(XmlNodeType.Element,key,"");
					doc.DocumentElement.AppendChild(xn);
					//添加子节点
					childN = doc.CreateNode(XmlNodeType.Element, childkey, "");
					childN.InnerText = defaultvalue;
					xn.AppendChild(childN);
				}
			}
			/// <summary>
			/// 读取节点 如果节点已存在 则更新 否则 将自动新增一个节点，并用value 做值
			/// </summary>
			/// <param name="key">节点名</param>
			/// <param name="value">值</param>
			public void Write(string key,string value)
			{	
				XmlNode xn = doc.DocumentElement.SelectSingleNode(key);
				if(xn!=null)
				{
					xn.InnerText=value;
				}
				else
				{
					xn =doc.DocumentElement;
					// Builds each missing level of a slash path in turn, so "A/B" makes A under
					// the root and then B under A before the value is set.
					string[] split = key.Split(new char[]{'/'});
					for(int i=0;i<split.Length;i++)
					{
						XmlNode subNode;
						if((subNode=xn.SelectSingleNode(split[i]))==null)
						{
							subNode = doc.CreateElement(split[i]);
							xn.AppendChild(subNode);
						}
						xn = subNode;
					}
					xn.InnerText=value;					
				}

			}
			public void Write(string key)
			{	
				XmlNode xn = doc.DocumentElement.SelectSingleNode(key);
				if(xn!=null)
				{
				}
				else
				{
					xn =doc.DocumentElement;
					//配置节点为 子一级节点
					string[] split = key.Split(new char[]{'/'});
					for(int i=0;i<split.Length;i++)
					{
						XmlNode subNode;
						if((subNode=xn.SelectSingleNode(split[i]))==null)
						{
							subNode = doc.CreateElement(split[i]);
							xn.AppendChild(subNode);
						}
						xn = subNode;
					}				
				}
			}

			public void ChildWrite(string key,string Childkey,string value)
			{
				// A missing parent node is made first, as Write(key) makes it.
				Write(key);
				XmlNode xn = doc.DocumentElement.SelectSingleNode(key);
				XmlNode childNode = xn.SelectSingleNode(Childkey);
				if(childNode!=null)
					childNode.InnerText=value;
				else
				{
					XmlNode subNode = doc.CreateElement(Childkey);
					// New children are put first in the parent, not last.
					xn.PrependChild(subNode);
					subNode.InnerText = value;
				}
			}

			public string Read(string key,string Childkey,string defaultvalue)
			{
				XmlNode xn = doc.DocumentElement.SelectSingleNode(key);
				if(xn!=null)
				{
					XmlNode childNode = xn.SelectSingleNode(Childkey);
					if(childNode!=null)
					{
						return childNode.InnerText;
					}
					else
						return defaultvalue;
				}
				else
					return defaultvalue;
			}

			/// <summary>
			/// 读取多节点
			/// </summary>
			/// <param name="key">父节点名称</param>
			/// <param name="childkey">节点名称</param>
			/// <returns>子节点数组</returns>
			public string[] ReadNodes(string key,string childkey)
			{
				string[] vals = new string[0];
				XmlNode node = doc.DocumentElement.SelectSingleNode(key);
				if(node !=null)
				{
					XmlNodeList nodelist = node.SelectNodes(childkey);
					vals = new string[nodelist.Count];
					for(int i=0;i<nodelist.Count;i++)
						vals[i] = nodelist[i].InnerText;
				}

				return vals;
			}

			public void WriteNodes(string key,string childkey,string[] values)
			{
				XmlNode node = doc.DocumentElement.SelectSingleNode(key);
				XmlNode childnode;

				if(node == null)
				{
					//创建父节点
					childnode = doc.CreateNode(XmlNodeType.Element,key,"");
					doc.DocumentElement.AppendChild(childnode);
					node = childnode;
				}
				// RemoveAll also drops the node's attributes; the list is fully replaced, and an
				// empty array leaves an empty parent.
				node.RemoveAll();

				for(int i=0;i<values.Length;i++)
				{
					//创建子节点
					childnode = doc.CreateNode(XmlNodeType.Element,childkey,"");
					childnode.InnerText = values[i];
					node.AppendChild(childnode);
				}
				
			}

			public XmlNodeList NodeRead()
			{
				return doc.DocumentElement.ChildNodes;
			}
		}
	}
}
