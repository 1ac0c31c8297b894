// One short example of the libraries' public calls, doing a caller's part and no more. The COM
// classes of Lordarel.Sync.Interop need the sync engine's COM server, which is not here, so they
// are left out.
using System;
using Act.Framework.Database;
using Lordarel.Cdb;
using Lordarel.Ocr;
using Lordarel.Sync.Interop;
using Lordarel.Sync.Trans;

internal static class Program
{
    private static void Main()
    {
        FieldInfo[] fields =
        {
            new FieldInfo(_FieldTypes.ftFirstName, default(FieldDataType), "CONTACT", "FIRSTNAME", "Field_FirstName",
                new Guid("6A1C2E0B-3D4F-4B8A-9C21-5E7F80A1B2C3"), _FieldFlags.ffOptional, null),
            new FieldInfo(_FieldTypes.ftEmail1, default(FieldDataType), "EMAIL", "ADDRESS", "Field_Email1",
                new Guid("0F9E8D7C-6B5A-4C3D-8E2F-1A0B9C8D7E6F"), _FieldFlags.ffOptional | _FieldFlags.ffCustomLabel, "DISPLAYNAME"),
        };
        foreach (FieldInfo field in fields)
        {
            Console.WriteLine("{0}: {1}.{2} ({3}), key {4}, flags {5}, extension {6}",
                field.Type, field.DBTable, field.DBColumn, field.Guid, field.NameResourceKey, field.Flags, field.DBColumnExtension ?? "none");
        }

        new Card().__dtor();
        new CardDatabase().__dtor();
        new Engine().__dtor();
        Console.WriteLine("Released a Card, a CardDatabase and an Engine.");

        DllAccess.Terminate();
        Console.WriteLine("Shut the OCR module down.");
    }
}
