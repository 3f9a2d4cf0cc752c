/*
 * Sends partial rows through UpdateExt and checks that it merges only the given columns into rows
 * that exist, adds rows for new EmpIDs with their defaults, and reports rows without EmpID in the
 * returned BOUpdError table. With continueProcessingOnError false, that error stops the run; with
 * true, the remaining rows are still saved.
 */
using System;
using System.Data;
using System.Linq;
using Erp.BO;
using Erp.Proxy.BO;
using Xunit;

public class UpdateExtTests
{
    /// <summary>
    /// Only EmpID and one other column get a value; every other column stays DBNull, so each row
    /// tells UpdateExt exactly one column to apply.
    /// </summary>
    private static DataRow AddRow(UpdExtExtPREmpDataSet ds, string empID, string column, object value)
    {
        DataRow row = ds.Tables["ExtPREmp"].NewRow();
        row["EmpID"] = empID;
        row[column] = value;
        ds.Tables["ExtPREmp"].Rows.Add(row);
        return row;
    }

    [Fact]
    public void AppliesOnlyTheColumnsGivenAndAddsNewRowsAtDefaults()
    {
        ExtPREmpImpl proxy = ProxyTests.NewProxy();
        ProxyTests.Save(proxy, ("100", "Smith"));
        UpdExtExtPREmpDataSet ds = new UpdExtExtPREmpDataSet();
        AddRow(ds, "100", "ExtIntEmpID", "TC-9");
        AddRow(ds, "200", "PayMethod", "S");

        Ice.BOUpdErrorDataSet errors = proxy.UpdateExt(ds, false, false, out bool errorsOccurred);

        Assert.False(errorsOccurred);
        Assert.Empty(errors.Tables["BOUpdError"].Rows);
        DataRow changed = proxy.GetByID("100").Tables["ExtPREmp"].Rows[0];
        // The existing "100" takes the new ExtIntEmpID yet keeps the LastName saved earlier, even
        // though the sent row left LastName null.
        Assert.Equal(new object[] { "TC-9", "Smith", "C1" }, new[] { changed["ExtIntEmpID"], changed["LastName"], changed["Company"] });
        DataRow added = proxy.GetByID("200").Tables["ExtPREmp"].Rows[0];
        // "200" did not exist, so it is added with the sent PayMethod, the defaults "W" and "F"
        // for the unsent columns, and the service's company.
        Assert.Equal(new object[] { "S", "W", "F", "C1" }, new[] { added["PayMethod"], added["Frequency"], added["EmpClass"], added["Company"] });
        DataRow[] sent = ds.Tables["ExtPREmp"].Rows.Cast<DataRow>().ToArray();
        Assert.Equal(new object[] { "100", "TC-9", "200", "S" }, new[] { sent[0]["EmpID"], sent[0]["ExtIntEmpID"], sent[1]["EmpID"], sent[1]["PayMethod"] });
        // The sent dataset stays as built: its null columns are not filled in by the call.
        Assert.True(sent[0].IsNull("LastName") && sent[0].IsNull("Company") && sent[1].IsNull("ExtIntEmpID"));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ARowWithoutEmpIDIsReportedAndEndsTheRunUnlessToldToContinue(bool continueProcessingOnError)
    {
        ExtPREmpImpl proxy = ProxyTests.NewProxy();
        UpdExtExtPREmpDataSet ds = new UpdExtExtPREmpDataSet();
        Guid refused = Guid.NewGuid();
        // The SysRowID on the row without EmpID is what the error row reports in ErrorSysRowID.
        AddRow(ds, "", "SysRowID", refused);
        AddRow(ds, "300", "LastName", "Brown");

        Ice.BOUpdErrorDataSet errors = proxy.UpdateExt(ds, continueProcessingOnError, false, out bool errorsOccurred);

        Assert.True(errorsOccurred);
        DataRow error = Assert.Single(errors.Tables["BOUpdError"].Rows.Cast<DataRow>());
        Assert.Equal(new object[] { "ExtPREmp", "ExtPREmp: EmpID is required.", refused }, new[] { error["TableName"], error["ErrorText"], error["ErrorSysRowID"] });
        // Traced case by case: with false the error ends the run before "300" is saved, leaving 0
        // rows; with true the bad row is skipped and "300" is saved, leaving 1.
        Assert.Equal(continueProcessingOnError ? 1 : 0, proxy.GetRows("", 0, 0, out _).Tables["ExtPREmp"].Rows.Count);
    }
}
