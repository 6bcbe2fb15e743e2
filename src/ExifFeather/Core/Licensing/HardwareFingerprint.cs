using System.IO;
using System.Management;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace ExifFeather.Core.Licensing;

/// <summary>
/// Empreinte matérielle de cet ordinateur Windows : une valeur distincte par
/// composant (identifiant machine, BIOS, processeur, carte mère, disque
/// système), chacune hachée localement.
///
/// POURQUOI : le serveur n'enregistre que ces hachages. Il peut donc vérifier
/// qu'un même ordinateur se présente de manière stable sans connaître le
/// numéro de série du matériel — et il peut tolérer qu'un composant change
/// ensuite (disque remplacé) sans libérer la licence automatiquement.
/// </summary>
[SupportedOSPlatform("windows")]
public sealed class HardwareFingerprint
{
    // Ordre FIGÉ : il est côté serveur dans le code de libre-service.
    // Ne JAMAIS le changer sans faire évoluer le serveur.
    public static readonly string[] ComponentNames = { "machine", "bios", "cpu", "board", "disk" };

    // Valeur « non renseignée » rencontrée sur de nombreuses cartes mères :
    // sinon tous les ordinateurs concernés auraient le même identifiant.
    private static readonly string[] Placeholders =
    {
        "TOBEFILLEDBYO.E.M.", "DEFAULTSTRING", "NONE", "NOTAPPLICABLE",
        "00000000-0000-0000-0000-000000000000",
        "FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF", "0",
    };

    public IReadOnlyDictionary<string, string> Components { get; }
    public string Hwid { get; }

    private HardwareFingerprint(Dictionary<string, string> components)
    {
        Components = components;
        // The HWID is fixed at construction from the already-hashed components, so it never
        // re-reads WMI.
        Hwid = ComputeHwid(components);
    }

    /// <summary>Recalcule l'identifiant à partir des composants. La valeur de
    /// départ (« v1 ») ne doit jamais changer, sinon toutes les machines
    /// enregistrées seraient libérées.</summary>
    public static string ComputeHwid(IReadOnlyDictionary<string, string> components)
        => Sha256Hex("EXF-HWID-v1|" + string.Join("|",
            ComponentNames.Select(n => components[n])));

    private static HardwareFingerprint? _cached;

    public static HardwareFingerprint Get()
    {
        // The fingerprint is computed once per process, because WMI queries are slow; a hardware
        // change is only seen after a restart.
        if (_cached is not null) return _cached;
        var raw = new Dictionary<string, string>
        {
            ["machine"] = ReadMachineGuid(),
            ["bios"] = Wmi("SELECT UUID FROM Win32_ComputerSystemProduct", "UUID") + "|" +
                       Wmi("SELECT SerialNumber FROM Win32_BIOS", "SerialNumber"),
            ["cpu"] = Wmi("SELECT ProcessorId FROM Win32_Processor", "ProcessorId"),
            ["board"] = Wmi("SELECT Manufacturer, SerialNumber FROM Win32_BaseBoard", "Manufacturer", "SerialNumber"),
            ["disk"] = SystemDiskSerial(),
        };
        var hashed = new Dictionary<string, string>();
        foreach (var name in ComponentNames)
        {
            var n = Normalize(raw[name]);
            // A blank component hashes a per-name marker ("na-disk", for example), so two empty
            // components still give different hashes, and an empty value never hashes as itself.
            hashed[name] = Sha256Hex($"EXF|{name}|{(n.Length == 0 ? "na-" + name : n)}");
        }
        return _cached = new HardwareFingerprint(hashed);
    }

    /// <summary>
    /// Identifiant de la machine, lu en « 64 bits » même depuis un processus 32 bits.
    /// </summary>
    private static string ReadMachineGuid()
    {
        try
        {
            // Registry64 keeps a 32-bit process from being redirected to the WOW6432Node view.
            using var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                .OpenSubKey(@"SOFTWARE\Microsoft\Cryptography");
            return key?.GetValue("MachineGuid") as string ?? "";
        }
        catch { return ""; }
    }

    /// <summary>
    /// Premier objet WMI dont au moins une propriété est renseignée ; chaîne vide si rien.
    /// </summary>
    private static string Wmi(string wql, params string[] props)
    {
        try
        {
            using var searcher = new ManagementObjectSearcher(wql);
            using var results = searcher.Get();
            foreach (ManagementBaseObject o in results)
                using (o)
                {
                    var vals = props.Select(p => o[p]?.ToString()?.Trim() ?? "").ToArray();
                    // Objects whose requested properties are all blank are skipped, so a later,
                    // filled instance can win. Values are joined with "|", which Normalize splits
                    // on again.
                    if (vals.Any(v => v.Length > 0)) return string.Join("|", vals);
                }
        }
        catch { /* WMI indisponible */ }
        return "";
    }

    /// <summary>
    /// Disque (physique) qui supporte le lecteur système : C: → partition → disque.
    /// </summary>
    private static string SystemDiskSerial()
    {
        try
        {
            var drive = (Path.GetPathRoot(Environment.SystemDirectory) ?? "C:").TrimEnd('\\');
            // Drive comes from the system directory, e.g. "C:\Windows\System32" gives "C:". The
            // trailing backslash is trimmed because WMI DeviceIDs have none.
            using var parts = new ManagementObjectSearcher($"ASSOCIATORS OF {{Win32_LogicalDisk.DeviceID='{drive}'}} WHERE AssocClass=Win32_LogicalDiskToPartition");
            foreach (ManagementBaseObject p in parts.Get())
                using (var disks = new ManagementObjectSearcher($"ASSOCIATORS OF {{Win32_DiskPartition.DeviceID='{p["DeviceID"]}'}} WHERE AssocClass=Win32_DiskDriveToDiskPartition"))
                    foreach (var o in disks.Get())
                    {
                        var serial = o["SerialNumber"]?.ToString();
                        if (!string.IsNullOrWhiteSpace(serial)) return serial;
                    }
        }
        catch { /* fallback ci-dessous */ }
        // If the association walk fails or finds no serial, it falls back to the disk with Index
        // 0, which may not be the system disk.
        return Wmi("SELECT SerialNumber FROM Win32_DiskDrive WHERE Index = 0", "SerialNumber");
    }

    /// <summary>Valeur d'un composant, normalisée avant hachage pour qu'une valeur
    /// reformatée par le BIOS ne libère pas la licence.</summary>
    private static string Normalize(string value)
    {
        var parts = value.Split('|').Select(p =>
        {
            // Case and spaces are dropped, so "To Be Filled By O.E.M." matches
            // "TOBEFILLEDBYO.E.M." in Placeholders.
            var v = p.Trim().ToUpperInvariant().Replace(" ", "");
            return Placeholders.Contains(v) ? "" : v;
        });
        // Outer separators left by blanked placeholders are trimmed: "NONE|ABC" becomes "ABC", and
        // "NONE|0" becomes empty.
        return string.Join("|", parts).Trim('|');
    }

    public static string Sha256Hex(string input)
        => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
}
