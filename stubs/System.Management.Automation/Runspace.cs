// Stand-in for the runspace part of System.Management.Automation (Windows PowerShell's hosting
// API), which no registry serves for net48. It has only the members AppVv5Launcher calls and hands
// each script to a real PowerShell: `pwsh` from the `PowerShell` dotnet tool. Open() starts one
// pwsh process that keeps one runspace for the life of this Runspace, so modules imported and
// variables set by one pipeline are there for the next, as in a real runspace.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace System.Management.Automation.Runspaces
{
    /// <summary>Makes runspaces.</summary>
    public static class RunspaceFactory
    {
        /// <summary>A runspace that is not open yet.</summary>
        public static Runspace CreateRunspace()
        {
            return new Runspace();
        }
    }

    /// <summary>A PowerShell session, kept in a pwsh process of its own.</summary>
    public class Runspace
    {
        // Runs in pwsh. It opens a runspace and then reads one script a line (base64 of UTF-8),
        // runs it there, and answers with "O <base64>" for each result, "E <base64>" for each
        // error record, "X <base64>" for a terminating error, and a line "." at the end.
        // Execution policies are not enforced off Windows and Set-ExecutionPolicy refuses to run
        // there, so on such a system the runspace accepts it and does nothing.
        private const string HostScript = @"
$ErrorActionPreference = 'Stop'
$enc = New-Object System.Text.UTF8Encoding $false
$rs = [runspacefactory]::CreateRunspace()
$rs.Open()
if (-not $IsWindows) {
    $p = [powershell]::Create(); $p.Runspace = $rs
    [void]$p.AddScript('function global:Set-ExecutionPolicy { param([Parameter(Position=0)]$ExecutionPolicy, $Scope, [switch]$Force) }').Invoke()
    $p.Dispose()
}
function Send([string]$tag, [string]$text) {
    [Console]::Out.WriteLine($tag + ' ' + [Convert]::ToBase64String($enc.GetBytes($text)))
}
while ($null -ne ($line = [Console]::In.ReadLine())) {
    $ps = [powershell]::Create(); $ps.Runspace = $rs
    [void]$ps.AddScript($enc.GetString([Convert]::FromBase64String($line)))
    try {
        foreach ($o in $ps.Invoke()) { Send 'O' $(if ($null -eq $o) { '' } else { $o.ToString() }) }
        foreach ($e in $ps.Streams.Error) { Send 'E' $e.ToString() }
    } catch {
        $ex = $_.Exception
        while ($null -ne $ex.InnerException) { $ex = $ex.InnerException }
        Send 'X' $ex.Message
    }
    $ps.Dispose()
    [Console]::Out.WriteLine('.')
    [Console]::Out.Flush()
}
";

        private Process m_pwsh;
        private readonly StringBuilder m_stderr = new StringBuilder();

        internal Runspace()
        {
        }

        /// <summary>Starts the pwsh process that holds this runspace.</summary>
        public void Open()
        {
            ProcessStartInfo psi = new ProcessStartInfo(FindPwsh(),
                "-NoLogo -NoProfile -NonInteractive -EncodedCommand " +
                Convert.ToBase64String(Encoding.Unicode.GetBytes(HostScript)));
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.StandardOutputEncoding = Encoding.UTF8;
            psi.CreateNoWindow = true;

            m_pwsh = Process.Start(psi);
            m_pwsh.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (m_stderr) m_stderr.AppendLine(e.Data); };
            m_pwsh.BeginErrorReadLine();
        }

        /// <summary>A pipeline to run in this runspace.</summary>
        public Pipeline CreatePipeline()
        {
            return new Pipeline(this);
        }

        /// <summary>Runs one script in the pwsh runspace and collects what it wrote.</summary>
        internal void Run(string script, Collection<PSObject> output, Collection<object> errors)
        {
            if (m_pwsh == null)
                throw new InvalidOperationException("The runspace is not open.");

            m_pwsh.StandardInput.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(script)));
            m_pwsh.StandardInput.Flush();

            string line;
            string terminating = null;
            while ((line = m_pwsh.StandardOutput.ReadLine()) != null && line != ".")
            {
                if (line.Length < 2)
                    continue;
                string text = Encoding.UTF8.GetString(Convert.FromBase64String(line.Substring(2)));
                switch (line[0])
                {
                    case 'O': output.Add(new PSObject(text)); break;
                    case 'E': errors.Add(new PSObject(text)); break;
                    case 'X': terminating = text; break;
                }
            }
            if (line == null)
            {
                lock (m_stderr)
                    throw new RuntimeException("PowerShell ended: " + m_stderr.ToString());
            }
            if (terminating != null)
                throw new RuntimeException(terminating);
        }

        /// <summary>
        /// pwsh on PATH, else where `dotnet tool install --global PowerShell` puts it
        /// (~/.dotnet/tools, which need not be on PATH).
        /// </summary>
        private static string FindPwsh()
        {
            List<string> dirs = new List<string>((Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator));
            dirs.Add(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".dotnet"), "tools"));
            foreach (string dir in dirs)
            {
                foreach (string name in new string[] { "pwsh", "pwsh.exe" })
                {
                    if (dir.Length > 0 && File.Exists(Path.Combine(dir, name)))
                        return Path.Combine(dir, name);
                }
            }
            throw new RuntimeException("PowerShell (pwsh) was not found on PATH nor in ~/.dotnet/tools.");
        }
    }

    /// <summary>Scripts to run together in a runspace.</summary>
    public class Pipeline
    {
        private readonly Runspace m_runspace;
        private readonly CommandCollection m_commands = new CommandCollection();
        private readonly Collection<object> m_errors = new Collection<object>();

        internal Pipeline(Runspace runspace)
        {
            m_runspace = runspace;
        }

        /// <summary>The scripts of this pipeline.</summary>
        public CommandCollection Commands
        {
            get { return m_commands; }
        }

        /// <summary>The error records that the last Invoke wrote (non-terminating errors).</summary>
        public PipelineReader<object> Error
        {
            get { return new PipelineReader<object>(m_errors); }
        }

        /// <summary>
        /// Runs the scripts, each one's output piped into the next, and returns the output. A
        /// terminating error throws RuntimeException.
        /// </summary>
        public Collection<PSObject> Invoke()
        {
            Collection<PSObject> output = new Collection<PSObject>();
            m_errors.Clear();
            string script = m_commands.Scripts.Count == 1 ? m_commands.Scripts[0]
                : ". {" + string.Join("} | . {", m_commands.Scripts.ToArray()) + "}";
            m_runspace.Run(script, output, m_errors);
            return output;
        }
    }

    /// <summary>The commands of a pipeline.</summary>
    public class CommandCollection
    {
        internal readonly List<string> Scripts = new List<string>();

        /// <summary>Adds a script to the pipeline.</summary>
        public void AddScript(string scriptContents)
        {
            Scripts.Add(scriptContents);
        }
    }

    /// <summary>Reads what a pipeline wrote to one of its streams.</summary>
    public class PipelineReader<T>
    {
        private readonly Collection<T> m_items;

        internal PipelineReader(Collection<T> items)
        {
            m_items = items;
        }

        /// <summary>Everything the stream holds.</summary>
        public Collection<T> ReadToEnd()
        {
            return new Collection<T>(new List<T>(m_items));
        }
    }
}
