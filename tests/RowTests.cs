/*
 * Checks ExtPREmp row types without a service: that serialized rows read back to equal values,
 * that each column is marked specified only when set and that marking it unspecified brings back
 * its default, and that key helpers list Company then EmpID and match keys regardless of letter
 * case.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Erp.Tablesets;
using Ice;
using Xunit;

public class RowTests
{
    /// <summary>
    /// Serializes row into memory, rewinds, and deserializes into copy. Position must equal Length,
    /// so the reader consumed exactly the bytes the writer produced. Then every property marked as
    /// a bound or unbound field must hold equal values in both rows.
    /// </summary>
    private static void AssertRoundTrip(IceRow row, IceRow copy)
    {
        using MemoryStream stream = new MemoryStream();
        row.Serialize(stream);
        stream.Position = 0;
        copy.Deserialize(stream);
        Assert.Equal(stream.Length, stream.Position);
        foreach (var property in row.GetType().GetProperties().Where(p => p.IsDefined(typeof(BoundFieldAttribute)) || p.IsDefined(typeof(UnboundFieldAttribute))))
        {
            Assert.Equal(property.GetValue(row), property.GetValue(copy));
        }
    }

    [Fact]
    public void SerializedRowsReadBackWithEveryValueAndTheMask()
    {
        ExtPREmpRow row = new ExtPREmpRow
        {
            Company = "C1", EmpID = "100", ExtIntEmpID = "TC-1", FirstName = "Ann", MiddleInitial = "B",
            LastName = "Smith", EmpName = "Ann Smith", SocSecNum = "123", Inactive = true, PayClassID = "P1",
            Frequency = "M", HireDate = new DateTime(2020, 5, 4, 3, 2, 1), Terminated = true, SysRevID = 77,
            SysRowID = Guid.NewGuid(), BitFlag = 5, RowMod = "U",
        };
        // EmpClass is never set above; marking it unspecified leaves it at its default "F" beside
        // the other, explicitly set columns.
        row.SetEmpClassUnspecified();
        AssertRoundTrip(row, new ExtPREmpRow());

        ExtPREmpListRow listRow = new ExtPREmpListRow { EmpID = "100", ExtIntEmpID = "TC-1", LastName = "Smith", SysRowID = Guid.NewGuid() };
        AssertRoundTrip(listRow, new ExtPREmpListRow());
    }

    [Fact]
    public void ExactlyTheColumnsSetAreSpecifiedAndUnspecifiedRestoresTheDefault()
    {
        ExtPREmpRow row = new ExtPREmpRow { EmpID = "100", PayMethod = "S", Frequency = "M", EmpClass = "P", HireDate = DateTime.Today };
        string[] set = { "EmpID", "PayMethod", "Frequency", "EmpClass", "HireDate" };
        // Goes through every column name of the row: a column counts as specified exactly when the
        // initializer set it.
        foreach (string column in Enum.GetNames<ExtPREmpRow.ExtPREmpRowColumnName>())
        {
            Assert.Equal(set.Contains(column), row.IsPropertySpecified(column));
        }

        row.SetPayMethodUnspecified();
        row.SetFrequencyUnspecified();
        row.SetEmpClassUnspecified();
        // Each Set…Unspecified call puts back the same defaults a new row gets from
        // GetNewExtPREmp: "H", "W" and "F".
        Assert.Equal(new[] { "H", "W", "F" }, new[] { row.PayMethod, row.Frequency, row.EmpClass });
        Assert.False(row.IsPropertySpecified("PayMethod") || row.IsPropertySpecified("Frequency") || row.IsPropertySpecified("EmpClass"));
        Assert.True(row.IsPropertySpecified("EmpID") && row.IsPropertySpecified("HireDate"));
    }

    [Fact]
    public void KeysAreCompanyThenEmpIDAndMatchWithoutRegardToCase()
    {
        ExtPREmpRow row = new ExtPREmpRow { Company = "C1", EmpID = "100" };
        // ToString joins the key values in the same order, giving "C1, 100".
        Assert.Equal(new object[] { "C1", "100" }, row.KeyValuesDelegate());
        Assert.Equal(new[] { "Company", "EmpID" }, row.KeyNamesDelegate());
        Assert.Equal(new[] { new System.Collections.Generic.KeyValuePair<string, object>("Company", "C1"), new("EmpID", "100") }, row.KeysNameValuePairsDelegate());
        Assert.Equal("C1, 100", row.ToString());

        ExtPREmpTableset ds = new ExtPREmpTableset();
        ds.ExtPREmp.Add(new ExtPREmpRow { Company = "abc", EmpID = "e1" });
        DataTable table = new DataTable();
        table.Columns.Add("Company");
        table.Columns.Add("EmpID");
        // Any DataRow with Company and EmpID columns can be looked up; "ABC"/"E1" matches the
        // stored "abc"/"e1", while a difference in either key column, as in the next two lines,
        // gives no match.
        Assert.True(ds.ExtPREmp.DataRowExistsInTable(ds.ExtPREmp, table.Rows.Add("ABC", "E1")));
        Assert.False(ds.ExtPREmp.DataRowExistsInTable(ds.ExtPREmp, table.Rows.Add("ABC", "E2")));
        Assert.False(ds.ExtPREmp.DataRowExistsInTable(ds.ExtPREmp, table.Rows.Add("XYZ", "E1")));
    }
}
