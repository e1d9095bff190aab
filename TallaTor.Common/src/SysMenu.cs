/*
 * Holds one system menu entry as a mutable data record whose properties read and write private
 * fields directly, with no validation, defaults or change notification. Entries form a tree only
 * by one entry's ParentId matching another entry's Id. Nothing here checks that the parent exists
 * or that IsLastLevel and Layer fit that tree.
 */
using System;
using TallaTor.Enum;

namespace TallaTor.Common
{
    /// <summary>
    /// 系统菜单信息
    /// </summary>
    [Serializable]
    public partial class SysMenu
    {
        /// <summary>
        /// Because the class is marked Serializable, runtime serializers such as BinaryFormatter
        /// store these private fields by name. Renaming or retyping them breaks reading menus
        /// serialized earlier.
        /// </summary>
        string _id;
        string _code;
        string _name;
        string _parentId;
        bool _isLastLevel;
        string _openName;
        string _fileName;
        /// <summary>
        /// With no initializer, this holds the enum's zero value until assigned, and that value may
        /// not be a named FileType member.
        /// </summary>
        FileType _fileType;
        string _parameterList;
        /// <summary>
        /// Both default to 0 when never assigned, so an unset entry cannot be told apart from one
        /// explicitly given layer or order 0.
        /// </summary>
        int _layer;
        int _morder;
        string _shortCut;

        /// <summary>
        /// ID主键
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 菜单编码
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 菜单名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 父ID
        /// </summary>
        public string ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        /// <summary>
        /// 是否是叶子菜单
        /// </summary>
        public bool IsLastLevel
        {
            get { return _isLastLevel; }
            set { _isLastLevel = value; }
        }

        /// <summary>
        /// 窗体名称
        /// </summary>
        public string OpenName
        {
            get { return _openName; }
            set { _openName = value; }
        }

        /// <summary>
        /// 窗体文件名
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// 系统菜单类型
        /// </summary>
        public FileType FileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }

        /// <summary>
        /// 传递参数列表
        /// </summary>
        public string ParameterList
        {
            get { return _parameterList; }
            set { _parameterList = value; }
        }

        /// <summary>
        /// 菜单层级
        /// </summary>
        public int Layer
        {
            get { return _layer; }
            set { _layer = value; }
        }

        /// <summary>
        /// 菜单排序
        /// </summary>
        public int MOrder
        {
            get { return _morder; }
            set { _morder = value; }
        }

        /// <summary>
        /// 快捷键
        /// </summary>
        public string ShortCut
        {
            get { return _shortCut; } 
            set { _shortCut = value; } 
        }
    }
}
