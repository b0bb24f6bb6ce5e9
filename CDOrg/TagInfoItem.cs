using System.Xml;

namespace CDOrg
{
  /// <summary>
  /// The numeric values are set explicitly, so any code that stores or casts them relies on this
  /// order.
  /// </summary>
  public enum TypeItem
  {
    Catalog = 0,
    Folder = 1,
    CD = 2,
    Dir = 3,
    File = 4,
    DirUpOne = 5,
    None = 6
  }

  /// <summary>
  /// Общее описание полей для работы с каталогом.
  /// </summary>
  public class TagInfoItem
  {
    /// <summary>
    /// The entry kind decides which of the fields below are relevant.
    /// </summary>
    public TypeItem typeItem;
    string itemDesc;

    /// <summary>
    /// Узел XML 
    /// </summary>
    XmlNode xmlNodeItem;

    /// <summary>
    /// Выбранный XML Node DataBase Cd
    /// </summary>
    XmlNode selXmlNode;

    /// <summary>
    /// Path of the object on the disc and the id of the disc it belongs to.
    /// </summary>
    string pathToCd;
    string idNode;

    /// <summary>
    /// Описание объекта
    /// </summary>
    public string ItemDesc
    {
      get { return itemDesc; }
      set { itemDesc = value; }
    }

    public XmlNode XmlNodeItem
    {
      get { return xmlNodeItem; }
      set { xmlNodeItem = value; }
    }

    public XmlNode SelXmlNode
    {
      get { return selXmlNode; }
      set { selXmlNode = value; }
    }

    /// <summary>
    /// Путь к объекту на диске
    /// </summary>
    public string PathToCd
    {
      get { return pathToCd; }
      set { pathToCd = value; }
    }

    /// <summary>
    /// Id Диска
    /// </summary>
    public string IdNode
    {
      get { return idNode; }
      set { idNode = value; }
    }
  }
}
