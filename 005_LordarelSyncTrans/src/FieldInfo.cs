/*
 * Describes one database-backed field, holding its kind, data type, table and column, name
 * resource key, Guid, flags and extension column, all set by one constructor.
 */
using Lordarel.Sync.Interop;

namespace Lordarel.Sync.Trans
{
    /// <summary>
    /// As a struct, each assignment or argument pass copies every member.
    /// </summary>
    public struct FieldInfo
    {
        public _FieldTypes Type;
        public Act.Framework.Database.FieldDataType DataType;
        public string DBTable;
        public string DBColumn;
        public string NameResourceKey;
        public System.Guid Guid;
        public _FieldFlags Flags;
        public string DBColumnExtension;

        public FieldInfo(_FieldTypes type, Act.Framework.Database.FieldDataType dataType, string fieldTable, string fieldColumn, string fieldName, System.Guid fieldGuid, _FieldFlags flags, string extensionColumn)
        {
            Type = type;
            DataType = dataType;
            DBTable = fieldTable;
            DBColumn = fieldColumn;
            // Receives the constructor's fieldName argument.
            NameResourceKey = fieldName;
            Guid = fieldGuid;
            Flags = flags;
            DBColumnExtension = extensionColumn;
        }
    }
}
