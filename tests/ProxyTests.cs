/*
 * Exercises the ExtPREmp service end to end over net.tcp: each test starts a fresh service for
 * company "C1", talks to it only through an ExtPREmpImpl proxy, and checks the datasets and
 * exceptions that come back. The tests cover defaults for new rows, add, change and delete through
 * RowMod, refusal of batches with bad keys, lookups by EmpID and SysRowID, filtering and paging,
 * deletion, verbose tracing, and a call to an address where no service listens. NewProxy and Save
 * are internal so the UpdateExt tests reuse the same setup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AppServer;
using Epicor.ServiceModel.Channels;
using Erp.BO;
using Erp.Contracts;
using Erp.Proxy.BO;
using Xunit;

public class ProxyTests
{
    /// <summary>
    /// Each call serves a new ExtPREmpService under a Guid-suffixed address, so no two proxies
    /// reach the same service instance and rows saved in one test never show up in another.
    /// </summary>
    internal static ExtPREmpImpl NewProxy()
    {
        Uri address = new Uri("net.tcp://localhost/ExtPREmp/" + Guid.NewGuid());
        ImplBase<ExtPREmpSvcContract>.Serve(address, new ExtPREmpService("C1"));
        return new ExtPREmpImpl(new CustomBinding(), address);
    }

    /// <summary>
    /// Saves one new row a (EmpID, LastName) pair, each filled by column name, through Update.
    /// </summary>
    internal static ExtPREmpDataSet Save(ExtPREmpImpl proxy, params (string EmpID, string LastName)[] links)
    {
        ExtPREmpDataSet ds = new ExtPREmpDataSet();
        foreach ((string empID, string lastName) in links)
        {
            DataRow row = ds.Tables["ExtPREmp"].NewRow();
            row["EmpID"] = empID;
            row["LastName"] = lastName;
            row["RowMod"] = "A";
            ds.Tables["ExtPREmp"].Rows.Add(row);
        }
        // Update writes its results back into ds, so callers read the service-set Company,
        // SysRowID and RowMod from the returned dataset.
        proxy.Update(ds);
        return ds;
    }

    /// <summary>
    /// Fails the test unless the table holds exactly one row, then returns that row.
    /// </summary>
    private static DataRow Only(DataSet ds) => Assert.Single(ds.Tables["ExtPREmp"].Rows.Cast<DataRow>());

    /// <summary>
    /// The table name is a parameter because GetList fills "ExtPREmpList", while the other calls
    /// fill "ExtPREmp".
    /// </summary>
    private static string[] EmpIDs(DataSet ds, string table) => ds.Tables[table].Rows.Cast<DataRow>().Select(row => (string)row["EmpID"]).ToArray();

    [Fact]
    public void GetNewExtPREmpAddsARowWithTheCompanyAndDefaults()
    {
        ExtPREmpDataSet ds = new ExtPREmpDataSet();
        NewProxy().GetNewExtPREmp(ds);
        DataRow row = Only(ds);
        // The company comes from the service's constructor argument; PayMethod "H", Frequency "W"
        // and EmpClass "F" are the defaults a new row starts with.
        Assert.Equal(new object[] { "C1", "A", "H", "W", "F" }, new[] { row["Company"], row["RowMod"], row["PayMethod"], row["Frequency"], row["EmpClass"] });
        Assert.NotEqual(Guid.Empty, row["SysRowID"]);
        Assert.True(row.IsNull("HireDate"));
    }

    [Fact]
    public void UpdateAddsChangesAndDeletesRows()
    {
        ExtPREmpImpl proxy = NewProxy();
        ExtPREmpDataSet ds = Save(proxy, ("100", "Smith"), ("200", "Jones"));
        Assert.All(ds.Tables["ExtPREmp"].Rows.Cast<DataRow>(), row => Assert.Equal(("C1", ""), ((string)row["Company"], (string)row["RowMod"])));

        // One Update call carries both edits: "U" saves the changed LastName and "D" removes the
        // second row, after which ds holds only the changed row.
        DataRow changed = ds.Tables["ExtPREmp"].Rows[0];
        changed["LastName"] = "Smythe";
        changed["RowMod"] = "U";
        ds.Tables["ExtPREmp"].Rows[1]["RowMod"] = "D";
        proxy.Update(ds);

        Assert.Equal("Smythe", Only(ds)["LastName"]);
        Assert.Equal("Smythe", Only(proxy.GetByID("100"))["LastName"]);
        Assert.Contains("not found", Assert.Throws<KeyNotFoundException>(() => proxy.GetByID("200")).Message);
    }

    [Fact]
    public void UpdateRefusesAnExistingOrEmptyEmpIDAndSavesNothing()
    {
        ExtPREmpImpl proxy = NewProxy();
        Save(proxy, ("100", "Smith"));
        Assert.Contains("already exists", Assert.Throws<InvalidOperationException>(() => Save(proxy, ("300", "Brown"), ("100", "Other"))).Message);
        Assert.Contains("EmpID is required", Assert.Throws<InvalidOperationException>(() => Save(proxy, ("", "Nobody"))).Message);
        // An empty where clause with page size 0 returns every row, here only "100".
        Assert.Equal(new[] { "100" }, EmpIDs(proxy.GetRows("", 0, 0, out _), "ExtPREmp"));

        // A "U" row whose EmpID the service does not hold fails with KeyNotFoundException rather
        // than being added.
        ExtPREmpDataSet missing = new ExtPREmpDataSet();
        missing.Tables["ExtPREmp"].Rows.Add(missing.Tables["ExtPREmp"].NewRow());
        missing.Tables["ExtPREmp"].Rows[0]["EmpID"] = "999";
        missing.Tables["ExtPREmp"].Rows[0]["RowMod"] = "U";
        Assert.Contains("not found", Assert.Throws<KeyNotFoundException>(() => proxy.Update(missing)).Message);
    }

    [Fact]
    public void GetByIDAndBySysRowIDsReturnTheSavedRowsOrSayNotFound()
    {
        ExtPREmpImpl proxy = NewProxy();
        ExtPREmpDataSet saved = Save(proxy, ("100", "Smith"), ("200", "Jones"));
        Guid[] ids = saved.Tables["ExtPREmp"].Rows.Cast<DataRow>().Select(row => (Guid)row["SysRowID"]).ToArray();

        Assert.Equal(ids[0], Only(proxy.GetByID("100"))["SysRowID"]);
        Assert.Equal("Jones", Only(proxy.GetBySysRowID(ids[1]))["LastName"]);
        // The extra random Guid matches nothing and is left out of the result instead of raising
        // an error.
        Assert.Equal(new[] { "100", "200" }, EmpIDs(proxy.GetBySysRowIDs(ids.Append(Guid.NewGuid()).ToList()), "ExtPREmp"));
        Assert.Contains("not found", Assert.Throws<KeyNotFoundException>(() => proxy.GetByID("999")).Message);
        Assert.Contains("not found", Assert.Throws<KeyNotFoundException>(() => proxy.GetBySysRowID(Guid.NewGuid())).Message);
    }

    [Fact]
    public void GetRowsAndGetListFilterOrderAndPage()
    {
        ExtPREmpImpl proxy = NewProxy();
        Save(proxy, ("400", "Smith"), ("100", "Smith"), ("300", "Jones"), ("200", "Smith"));

        // The rows were saved as 400, 100, 300, 200, yet the filtered result comes back ordered by
        // EmpID; page size 0 gives all three Smiths and no further page.
        Assert.Equal(new[] { "100", "200", "400" }, EmpIDs(proxy.GetRows("LastName = 'Smith'", 0, 0, out bool morePages), "ExtPREmp"));
        Assert.False(morePages);
        // With page size 2, only the first two of the three Smiths come back and morePages reports
        // the rest.
        Assert.Equal(new[] { "100", "200" }, EmpIDs(proxy.GetList("LastName = 'Smith'", 2, 0, out morePages), "ExtPREmpList"));
        Assert.True(morePages);
        // With no filter, page size 2 and third argument 2, the result is "300" and "400", the
        // last two of the four ordered IDs, so morePages is false.
        Assert.Equal(new[] { "300", "400" }, EmpIDs(proxy.GetList("", 2, 2, out morePages), "ExtPREmpList"));
        Assert.False(morePages);
    }

    [Fact]
    public void DeleteByIDRemovesTheRow()
    {
        ExtPREmpImpl proxy = NewProxy();
        Save(proxy, ("100", "Smith"));
        proxy.DeleteByID("100");
        Assert.Contains("not found", Assert.Throws<KeyNotFoundException>(() => proxy.GetByID("100")).Message);
        // A second delete of the same EmpID finds nothing and throws too.
        Assert.Throws<KeyNotFoundException>(() => proxy.DeleteByID("100"));
    }

    [Fact]
    public void TraceVerboseWritesParametersAndReturnedData()
    {
        ExtPREmpImpl proxy = NewProxy();
        Save(proxy, ("100", "Smith"));
        StringWriter written = new StringWriter();
        TextWriterTraceListener listener = new TextWriterTraceListener(written);
        Trace.Listeners.Add(listener);
        // Both flags are static, and Trace.Listeners is process-wide.
        Ice.Diagnostics.DataTracer.TraceVerbose = Ice.Diagnostics.DataTracer.ReturnDataVerbose = true;
        try
        {
            proxy.GetByID("100");
        }
        finally
        {
            // Resetting the flags and removing the listener in finally keeps tracing from leaking
            // into other tests even when the call throws.
            Ice.Diagnostics.DataTracer.TraceVerbose = Ice.Diagnostics.DataTracer.ReturnDataVerbose = false;
            Trace.Listeners.Remove(listener);
        }
        Assert.Contains("param: empID (System.String) = 100", written.ToString());
        // The returned dataset is traced as its table name followed by the row's values in
        // brackets, starting with Company and EmpID.
        Assert.Matches(@"return: returnDS \(Erp.BO.ExtPREmpDataSet\) = ExtPREmp \[C1, 100, .*Smith", written.ToString());
    }

    [Fact]
    public void ACallWhereNoServiceStandsThrowsEndpointNotFound()
    {
        // Nothing is served at this Guid-suffixed address, so the first call fails to connect.
        ExtPREmpImpl proxy = new ExtPREmpImpl(new CustomBinding(), new Uri("net.tcp://localhost/Nowhere/" + Guid.NewGuid()));
        Assert.Throws<EndpointNotFoundException>(() => proxy.GetByID("100"));
    }
}
