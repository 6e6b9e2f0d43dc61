/*
 * Updates an installed application in one of two modes, chosen by the first argument. In DESKTOP
 * mode it kills each process whose name matches the second argument. It then extracts Update48.zip
 * from the executable's directory into that directory's parent. Finally it starts FinZALLATIX.exe
 * there, or opens the log in Notepad if any step failed. In SERVICE mode it uses WMI to find
 * services whose executable path contains ORIONSERVICE.EXE, stops the running ones, copies files
 * in from a sibling Service folder, and restarts only the services it stopped.
 */
using Ionic.Zip;
using Dravonix;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;

namespace OrionServiceUpdate
{
    class Program
    {
        static void Main(string[] args)
        {
             
            // Set before any logging so every message in both modes goes to the UpdateProcess log,
            // which the DESKTOP error path later opens by name.
            Logger.FilePrefix = "UpdateProcess";
            if (args.Length < 1)
            {
                Logger.Log("Invalid Arguments");
                return;
            }
            // Set by any failed kill, skipped entry or failed extraction, and read only in DESKTOP
            // mode to choose between launching the application and showing the log.
            bool hasError = false;
            if (args[0].Equals("DESKTOP", StringComparison.InvariantCultureIgnoreCase))
            {
                    Logger.Log("Closing Already Running Process");

                    // Matching processes are killed before extraction so their files can be
                    // overwritten; WaitForExit blocks until each one has actually ended.
                    foreach (var proces in Process.GetProcesses())
                    {
                        if (proces.ProcessName.Equals(args[1], StringComparison.InvariantCultureIgnoreCase))
                        {
                            Logger.Log($"Closing Process ID : {proces.Id} Name : {proces.ProcessName}");
                            try
                            {
                                proces.Kill();
                                proces.WaitForExit();
                                Logger.Log($"Process ID : {proces.Id} Name : {proces.ProcessName} Has been Closed ");
                            }
                            catch (Exception ex)
                            {
                                hasError = true;
                                Logger.Log($"Error on Closing Process ID : {proces.Id} Name : {proces.ProcessName}");
                                Logger.Log(ex);
                            }
                        }
                    }

                    // With a base directory of C:\App\Update\, the archive is
                    // C:\App\Update\Update48.zip and processPath becomes C:\App, so files land one
                    // level above the updater.
                    var zipPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update48.zip");
                    var processPath = Directory.GetParent(Path.GetDirectoryName(zipPath)).FullName;
                    var fileName = string.Empty;
                    using (ZipFile zip = ZipFile.Read(zipPath))
                    {
                        foreach (ZipEntry e in zip)
                        {
                            // All slashes are stripped, so this name is used only for logging and
                            // the updater check below. An entry such as bin/x.dll reads as
                            // binx.dll, and a top-level entry named OrionServiceUpdate.exe is
                            // never extracted.
                            fileName = e.FileName.Replace("/", "");
                            try
                            {
                                if (!fileName.Equals("OrionServiceUpdate.exe", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // Entries that resolve outside processPath are skipped and
                                    // counted as errors rather than extracted.
                                    if (!IsInsideFolder(processPath, e.FileName))
                                    {
                                        Logger.Log($"Skipping file {e.FileName} because it resolves outside {processPath}");
                                        hasError = true;
                                        continue;
                                    }
                                    e.Extract(processPath, ExtractExistingFileAction.OverwriteSilently);
                                    Logger.Log($"File {fileName} Extracted Successfully in {processPath}");
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Log($"Error in extracting file {fileName}");
                                Logger.Log(ex);
                                hasError = true;
                            }
                        }
                    }
                     
                    // Any error at all keeps the application from starting and shows the log file
                    // instead.
                    if (!hasError)
                    {
                        Process.Start(processPath + "\\FinZALLATIX.exe");
                    }
                    else
                    {
                        Process.Start("notepad.exe", Logger.GetLogFileName());
                    }
            }
            else if (args[0].Equals("SERVICE", StringComparison.InvariantCultureIgnoreCase))
            {
                var searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_Service");
                var services = searcher.Get();
                List<string> serviceNames = new List<string>();
                foreach (System.Management.ManagementObject service in services)
                {
                    string name = service["Name"] as string;
                     
                    // PathName may carry quotes or arguments, so a case-insensitive substring
                    // match is used instead of an exact path comparison.
                    if (!((service["PathName"] as string).ToUpper().Contains("ORIONSERVICE.EXE")))
                        continue;
                    
                      
                    Logger.Log($"Service Name Found {name}");
                    serviceNames.Add(name.Trim());
                }
                // Records only services that were running before the update, so the restart loop
                // below leaves stopped services stopped; a repeated name simply overwrites its
                // entry.
                var runningServices = new Dictionary<string, ServiceControllerStatus>();
                var servicess = ServiceController.GetServices();
                foreach (var service in servicess)
                {
                    try
                    {

                        for (int i = 0; i < serviceNames.Count; i++)
                        {
                            if (service.ServiceName.Trim().Equals(serviceNames[i], StringComparison.InvariantCultureIgnoreCase))
                            {
                                Logger.Log($"{service.ServiceName} Status {service.Status.ToString()}");
                                if (service.Status == ServiceControllerStatus.Running)
                                {
                                    runningServices[service.ServiceName] = service.Status;
                                    Logger.Log($"Stopping Service {service.ServiceName}");
                                    service.Stop();
                                    // Waits with no timeout, so the file copy cannot begin until
                                    // each service has released its files.
                                    service.WaitForStatus(ServiceControllerStatus.Stopped);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex);
                    }
                }
                // GetParent on a base directory with a trailing separator returns that directory
                // itself, so C:\Root\App\Update\ yields C:\Root\App\Service as the source. The
                // next line then yields C:\Root as the destination.
                var updatedServicePath = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName + "\\Service";
                var updateProcessDirriectoryPath = Directory.GetParent(updatedServicePath).Parent.FullName;
                Logger.Log($"Updating Files From {updatedServicePath} To  {updateProcessDirriectoryPath}");
                foreach (var file in Directory.GetFiles(updatedServicePath))
                {
                    try
                    {
                        Logger.Log($"Copying File {file} To {updateProcessDirriectoryPath}\\{Path.GetFileName(file)}");
                        // Existing files are overwritten. A failed copy is logged and the loop
                        // moves on, and unlike DESKTOP mode nothing records the failure.
                        File.Copy(file, $"{updateProcessDirriectoryPath}\\{Path.GetFileName(file)}", true);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex);
                    }
                }
                foreach (var serverName in runningServices.Keys)
                {
                    // Looks up the same controller objects used when stopping, and only by the
                    // name keys saved for running services.
                    var srv = servicess.FirstOrDefault(xx => xx.ServiceName.Equals(serverName, StringComparison.InvariantCultureIgnoreCase));
                    if (srv != null)
                    {
                        try
                        {
                            Logger.Log($"Starting Service {serverName}");
                            srv.Start();
                            srv.WaitForStatus(ServiceControllerStatus.Running);
                            Logger.Log($"Service {serverName} Started");
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(ex);
                        }
                    }
                }
            }
            else
            {
                Logger.Log("Invalid Arguments");
            }
        }

        /// <summary>
        /// Returns true only when the entry, combined with baseFolder and fully resolved, still
        /// starts with baseFolder. A rooted entry name replaces the root in Path.Combine and so
        /// fails the check.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            // Ends the root with exactly one separator so that C:\App does not prefix-match
            // C:\AppX; an entry of ../x.dll resolves to C:\x.dll and is rejected.
            var root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var target = Path.GetFullPath(Path.Combine(root, entryName));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
