// The library's example: links two employees to their time-clock IDs through ExtPREmpImpl, against
// the in-process server stand-in, and prints each result.
using System;
using System.Data;
using System.ServiceModel.Channels;
using AppServer;
using Epicor.ServiceModel.Channels;
using Erp.BO;
using Erp.Contracts;
using Erp.Proxy.BO;

Uri address = new Uri("net.tcp://localhost/ERP/BO/ExtPREmp.svc");
// Serve puts the service at the same address the proxy is given, so both must use this Uri, and it
// must run before the first call.
ImplBase<ExtPREmpSvcContract>.Serve(address, new ExtPREmpService("C1"));
ExtPREmpImpl proxy = new ExtPREmpImpl(new CustomBinding(), address);

ExtPREmpDataSet ds = new ExtPREmpDataSet();
foreach ((string empID, string clockID, string lastName) in new[] { ("100", "TC-7001", "Smith"), ("200", "TC-7002", "Jones") })
{
    proxy.GetNewExtPREmp(ds);
    // GetNewExtPREmp appends the blank row, so the newest row is the table's last.
    DataRow row = ds.Tables["ExtPREmp"].Rows[ds.Tables["ExtPREmp"].Rows.Count - 1];
    row["EmpID"] = empID;
    row["ExtIntEmpID"] = clockID;
    row["LastName"] = lastName;
}
// Each row is saved as added; an empty or already stored EmpID is refused, and then nothing is
// saved.
proxy.Update(ds);
Console.WriteLine("Saved: " + ds.Tables["ExtPREmp"].Rows.Count + " links");

// A blank where clause with page size 0 lists every stored row by EmpID, without paging.
ExtPREmpListDataSet list = proxy.GetList("", 0, 0, out bool morePages);
foreach (DataRow row in list.Tables["ExtPREmpList"].Rows)
{
    Console.WriteLine("Listed: " + row["EmpID"] + " -> " + row["ExtIntEmpID"] + " (" + row["LastName"] + ")");
}

DataRow found = proxy.GetByID("100").Tables["ExtPREmp"].Rows[0];
Console.WriteLine("Read back: " + found["Company"] + ", " + found["EmpID"] + " -> " + found["ExtIntEmpID"] + ", PayMethod " + found["PayMethod"]);

// Only EmpID and ExtIntEmpID are set, so the stored row for 200 keeps its LastName.
UpdExtExtPREmpDataSet changes = new UpdExtExtPREmpDataSet();
DataTable changed = changes.Tables["ExtPREmp"];
DataRow change = changed.NewRow();
change["EmpID"] = "200";
change["ExtIntEmpID"] = "TC-9002";
changed.Rows.Add(change);
// A row left empty has no EmpID, so UpdateExt refuses it and reports it in BOUpdError.
changed.Rows.Add(changed.NewRow());
// True keeps processing after a refused row.
DataTable errors = proxy.UpdateExt(changes, true, false, out bool errorsOccurred).Tables["BOUpdError"];
DataRow updated = proxy.GetByID("200").Tables["ExtPREmp"].Rows[0];
Console.WriteLine("UpdateExt: " + updated["EmpID"] + " -> " + updated["ExtIntEmpID"] + " (" + updated["LastName"] + " kept)");
Console.WriteLine("UpdateExt refused a row: " + errors.Rows[0]["ErrorText"]);

proxy.DeleteByID("100");
try
{
    // After the delete, this read throws, and its message names the missing EmpID.
    proxy.GetByID("100");
}
catch (Exception ex)
{
    Console.WriteLine("Deleted 100; reading it again: " + ex.Message);
}
