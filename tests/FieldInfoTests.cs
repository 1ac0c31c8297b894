/*
 * Checks that FieldInfo's constructor stores each argument in its matching property. The name
 * passed in comes back unchanged as the resource key.
 */
using System;
using Act.Framework.Database;
using Lordarel.Sync.Interop;
using Lordarel.Sync.Trans;
using Xunit;

public class FieldInfoTests
{
    [Fact]
    public void NewFieldInfoMakesOneRowAndKeepsTheNameAsResourceKey()
    {
        // A new Guid keeps the Guid check from passing on a default value.
        Guid guid = Guid.NewGuid();
        FieldInfo row = new FieldInfo(_FieldTypes.ftFirstName, default(FieldDataType), "Contacts", "FirstName",
            "Field_FirstName", guid, _FieldFlags.ffOptional, "FirstNameExt");

        Assert.Equal(_FieldTypes.ftFirstName, row.Type);
        Assert.Equal("Contacts", row.DBTable);
        Assert.Equal("FirstName", row.DBColumn);
        Assert.Equal("Field_FirstName", row.NameResourceKey);
        Assert.Equal(guid, row.Guid);
        Assert.Equal(_FieldFlags.ffOptional, row.Flags);
        Assert.Equal("FirstNameExt", row.DBColumnExtension);
    }
}
