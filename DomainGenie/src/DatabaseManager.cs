/*
 * Works out a per-platform data folder with a given name, creates it if it is missing, and reports
 * the 32-bit and 64-bit program-files paths. GetAnyFolder checks Windows, then macOS, then Linux,
 * and otherwise falls back to the working directory. It stores the result in the public anyFolder
 * field before returning it, so the field holds the last folder resolved.
 */
using System;
using System.IO;
using BlackBox;
using System.Diagnostics;

public class DatabaseManager
{
    public string anyFolder;
    public DatabaseManager() { }

    public string GetAnyFolder(string sFolder)
    {
        // Detect OS and determine appropriate base directory
        if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows))
        {
            // Windows: Save database in application directory
            string appPath = Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            // The Windows base comes from the process's main module, so the folder follows the
            // executable even when the working directory differs.
            anyFolder = Path.Combine(appPath, sFolder);
        }
        else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
        {
            string macBaseFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Library", "Application Support");
            anyFolder = Path.Combine(macBaseFolder, "FenreLio", sFolder);
        }
        else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
        {

            // Linux uses the LocalApplicationData special folder, with a fixed subfolder between
            // it and sFolder.
            anyFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FenreLio", sFolder);
        }
        else
        {
            // Fallback to the current working directory for other platforms
            anyFolder = Path.Combine(Directory.GetCurrentDirectory(), sFolder);
        }

        // Ensure the directory exists
        if (!Directory.Exists(anyFolder))
        {
            // CreateDirectory also builds any missing parent folders, so the fixed subfolder on
            // macOS and Linux needs no separate step.
            Directory.CreateDirectory(anyFolder);
        }

        return anyFolder;
    }
    public string GetProgramFiles32()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
    }

    public string GetProgramFiles64()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
    }
}
