/*
 * Runs one long-lived ExifTool process in server mode and passes batches of commands through it,
 * one batch at a time. Each ExecuteAsync call starts the process if needed and writes the
 * arguments line by line to stdin. It then adds an -echo4 marker and a numbered -execute, so
 * stdout ends at "{readyN}" and stderr ends at "{errN}". Stderr arrives through OnStderr events,
 * which share the buffer, the current marker and the completion source with ExecuteAsync under
 * _errLock. Cancelling kills the process so the next call starts a new one, and Dispose asks the
 * server to quit before falling back to killing it.
 */
using System.Diagnostics;
using System.Text;
using ExifFeather.Core.Localization;

namespace ExifFeather.Core.Metadata;

/// <summary>
/// Interaction avec ExifTool via le mode serveur (<c>-stay_open</c>) : un seul processus persistant,
/// des commandes envoyées sur stdin et la réponse lue jusqu'à un séparateur unique.
/// Le séparateur de stdout provient de <c>-executeNUM</c>, celui de stderr de <c>-echo4</c>.
/// </summary>
public sealed class ExifToolEngine : IDisposable
{
    /// <summary>
    /// Output is stdout up to the ready marker; Errors and Warnings are the stderr lines, split by
    /// their Warning prefix.
    /// </summary>
    public sealed record ExecResult(string Output, IReadOnlyList<string> Errors, IReadOnlyList<string> Warnings);

    private readonly string _exePath;
    /// <summary>
    /// Allows only one batch at a time, because both streams are shared and the markers only match
    /// the latest sequence number.
    /// </summary>
    private readonly SemaphoreSlim _lock = new(1, 1);
    private readonly object _errLock = new();
    private readonly List<string> _stderr = new();
    private Process? _process;
    private StreamWriter? _stdin;
    /// <summary>
    /// Incremented on each call so every batch gets its own markers; for example, the third call
    /// waits for "{ready3}" and "{err3}".
    /// </summary>
    private int _sequence;
    /// <summary>
    /// Read by OnStderr under _errLock; it stays empty until the first batch sets it.
    /// </summary>
    private string _stderrMarker = "";
    private TaskCompletionSource<bool>? _stderrDone;

    public ExifToolEngine(string? exePath = null)
    {
        _exePath = exePath ?? DefaultPath;
    }

    public static string DefaultPath =>
        Path.Combine(AppContext.BaseDirectory, "Tools", "exiftool", "exiftool.exe");

    public bool IsAvailable => File.Exists(_exePath);

    private void EnsureStarted()
    {
        // A running process is reused; one that has exited or been killed is replaced by a new
        // start.
        if (_process is { HasExited: false }) return;
        if (!IsAvailable)
            throw new FileNotFoundException(L.T("Le moteur ExifTool est introuvable. Réinstallez l'application."), _exePath);

        var psi = new ProcessStartInfo
        {
            FileName = _exePath,
            UseShellExecute = false,
            CreateNoWindow = true,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            StandardOutputEncoding = Encoding.UTF8,
            StandardErrorEncoding = Encoding.UTF8,
            StandardInputEncoding = new UTF8Encoding(false),
            WorkingDirectory = Path.GetDirectoryName(_exePath)!
        };

        // Mode serveur : arguments lus sur stdin, noms de fichiers et valeurs en UTF-8.
        foreach (var arg in new[] { "-stay_open", "True", "-@", "-",
                                    "-common_args", "-charset", "filename=utf8", "-charset", "utf8", "-charset", "iptc=utf8" })
            psi.ArgumentList.Add(arg);

        _process = new Process { StartInfo = psi, EnableRaisingEvents = true };
        _process.ErrorDataReceived += OnStderr;
        _process.Start();
        // Stderr is read through events, while stdout is read directly by ExecuteAsync.
        _process.BeginErrorReadLine();
        _stdin = _process.StandardInput;
        // Arguments build up in the buffer and are sent together by the flush that follows the
        // -execute line.
        _stdin.AutoFlush = false;
    }

    private void OnStderr(object? sender, DataReceivedEventArgs e)
    {
        if (e.Data is null) return;
        lock (_errLock)
        {
            // The marker line completes the wait and is not stored, so it never shows up as an
            // error.
            if (e.Data.Trim() == _stderrMarker)
            {
                _stderrDone?.TrySetResult(true);
                return;
            }
            _stderr.Add(e.Data);
        }
    }

    /// <summary>
    /// Exécute les arguments donnés. Les arguments ne doivent pas contenir de retours à la ligne.
    /// </summary>
    public async Task<ExecResult> ExecuteAsync(IEnumerable<string> args, CancellationToken ct = default)
    {
        await _lock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            EnsureStarted();
            var seq = Interlocked.Increment(ref _sequence);
            var outMarker = $"{{ready{seq}}}";

            // Reset before the command is sent, so that leftover lines or an old marker cannot be
            // matched against this batch.
            lock (_errLock)
            {
                _stderr.Clear();
                _stderrMarker = $"{{err{seq}}}";
                _stderrDone = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            }
            var errDone = _stderrDone!;

            // Every argument is checked before any is written, so a bad one leaves nothing
            // half-sent on stdin.
            var argList = args.ToList();
            foreach (var arg in argList)
            {
                if (arg.Contains('\n') || arg.Contains('\r'))
                    throw new ArgumentException("Argument ExifTool invalide (retour à la ligne).");
            }
            foreach (var arg in argList)
                await _stdin!.WriteLineAsync(arg).ConfigureAwait(false);

            // -echo4 makes the server print the next line to stderr when the batch runs, which
            // gives the stderr end marker.
            await _stdin!.WriteLineAsync("-echo4").ConfigureAwait(false);
            await _stdin.WriteLineAsync($"{{err{seq}}}").ConfigureAwait(false);
            await _stdin.WriteLineAsync($"-execute{seq}").ConfigureAwait(false);
            await _stdin.FlushAsync().ConfigureAwait(false);

            var output = new StringBuilder();
            while (true)
            {
                // Cancelling this read goes to the catch block, which kills the process.
                var line = await _process!.StandardOutput.ReadLineAsync(ct).ConfigureAwait(false);
                // A null line means stdout has closed, which here means the process has ended.
                if (line is null) throw new IOException(L.T("Le moteur ExifTool s'est arrêté de façon inattendue."));
                if (line.Trim() == outMarker) break;
                output.AppendLine(line);
            }

            // Laisse au processus le temps de vider sa sortie d'erreur (avec garde-fou)
            await Task.WhenAny(errDone.Task, Task.Delay(TimeSpan.FromSeconds(5), ct)).ConfigureAwait(false);
            // The wait above returns on the marker or after five seconds, so stderr may be
            // incomplete when it is copied here.
            List<string> stderrCopy;
            lock (_errLock) stderrCopy = _stderr.ToList();
            // Lines starting with Warning are warnings and every other non-blank line is an error,
            // since some refusals, such as "Can't write QTIF files", carry no "Error" prefix.
            var errors = stderrCopy.Where(l => l.Trim().Length > 0 && !l.StartsWith("Warning", StringComparison.OrdinalIgnoreCase)).ToList();
            var warnings = stderrCopy.Where(l => l.StartsWith("Warning", StringComparison.OrdinalIgnoreCase)).ToList();

            return new ExecResult(output.ToString(), errors, warnings);
        }
        catch (OperationCanceledException)
        {
            // The server may still be in the middle of the batch, and its remaining output would
            // otherwise come before the next call's output.
            Kill();
            throw;
        }
        finally
        {
            _lock.Release();
        }
    }

    private void Kill()
    {
        // Kill(true) also ends child processes; errors are ignored because the process may already
        // have exited.
        try { _process?.Kill(true); } catch { }
        _process?.Dispose();
        _process = null;
        _stdin = null;
    }

    public void Dispose()
    {
        try
        {
            // Sending "-stay_open False" tells the server to exit; if it is still running after
            // 2000 ms, it is killed.
            if (_process is { HasExited: false } && _stdin is not null)
            {
                _stdin.WriteLine("-stay_open");
                _stdin.WriteLine("False");
                _stdin.Flush();
                if (!_process.WaitForExit(2000)) Kill();
            }
        }
        catch { Kill(); }
        _process?.Dispose();
        _lock.Dispose();
    }
}
