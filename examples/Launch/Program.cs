// Does Android's part of the start: launches ZenroTra's MainActivity on the Android stand-in
// (stubs/Android) and runs its main loop. The screens the app shows are printed as they come.
// Usage: dotnet run --project examples/Launch [files folder]; set ZENROTRA_SERVER to the
// RadioServer's address first.
using System;
using System.IO;
using Android.App;
using ZenroTra.Droid;

var filesDir = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "zenrotra", "files");
var host = AndroidHost.Start(typeof(MainActivity).Assembly, filesDir);
host.WaitForShutdown();
