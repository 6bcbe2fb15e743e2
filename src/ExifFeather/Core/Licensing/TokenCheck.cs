using System.Security.Cryptography;
using Org.BouncyCastle.Crypto.Signers;

namespace ExifFeather.Core.Licensing;

/// <summary>Résultat de la vérification d'un token de licence (offline).</summary>
public enum TokenCheck { Valid, None, Invalid, HardwareChanged, ClockRolledBack }
