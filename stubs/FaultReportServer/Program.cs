// Stand-in for the company's web API, which can't be had here: it answers the fault reporter's
// connection check and keeps each posted fault report in a folder of its own.
using System;
using System.IO;
using System.Text.Json;
using Caldelia.Web.Api;
using Caldelia.Web.Api.FaultReporting;
using Microsoft.AspNetCore.Builder;

var app = WebApplication.CreateBuilder(args).Build();
string reportsFolder = Path.GetFullPath(app.Configuration["ReportsFolder"] ?? "reports");

app.MapGet("/", () => "Fault report server stand-in");

app.MapPost("/api/Fault-Report", (FaultReport report) =>
{
    string folder = Path.Combine(reportsFolder, DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-") + Guid.NewGuid().ToString("N"));
    Directory.CreateDirectory(folder);
    File.WriteAllBytes(Path.Combine(folder, Path.GetFileName(report.FileName ?? "dump")), report.CrashFile ?? Array.Empty<byte>());
    report.CrashFile = null;
    File.WriteAllText(Path.Combine(folder, "report.json"), JsonSerializer.Serialize(report, new JsonSerializerOptions { WriteIndented = true }));
    return new FaultReportResult(ApiResult.Success, "%sRecD%");
});

app.Run();
