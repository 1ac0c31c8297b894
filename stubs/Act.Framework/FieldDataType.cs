// Stand-in for the outside Act.Framework assembly, which no package registry serves: it holds the
// one type that FieldInfo names, Act.Framework.Database.FieldDataType, with no members, since no
// line of the project names one.
namespace Act.Framework.Database
{
    public enum FieldDataType
    {
    }
}
