using System.Collections.Generic;
using ExifFeather.Core.Metadata;

namespace ExifFeather.App.Services;

/// <summary>Les balises d'un même groupe, sous un en-tête de la liste « Tout voir ».</summary>
public sealed class TagGroup : List<TagRow>
{
    public TagGroup(string key) => Key = key;

    public string Key { get; }

    public string Title => MetadataGroups.Title(Key);

    public string CountText => Count.ToString();
}
