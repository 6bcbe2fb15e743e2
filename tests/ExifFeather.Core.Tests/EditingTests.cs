/*
 * Checks how edit options become metadata writes. One round trip through ProcessAsync in overwrite
 * mode reads back the author, keywords and a shifted date. Direct calls to BuildEditArgs check the
 * argument text and which option wins when two are given. IsEmpty decides whether an EditOptions
 * counts as an action at all.
 */
using ExifFeather.Core.Localization;
using ExifFeather.Core.Metadata;

namespace ExifFeather.Core.Tests;

public class EditingTests
{
    public EditingTests() => L.Init(L.French);

    [Fact]
    public async Task Author_keywords_and_date_shift_are_written_and_read_back()
    {
        using var files = new TestFiles();
        var path = await files.TaggedJpeg();
        // The newline in the author is written as a space; keywords are trimmed and split on
        // commas, and blanks and duplicates are dropped, keeping first-seen order.
        var edit = new EditOptions
        {
            Author = "Camille\nDurand",
            Keywords = " mer, plage ,mer,, été ",
            ShiftDate = -(TimeSpan.FromDays(1) + TimeSpan.FromHours(2))
        };

        // Null clean options means only the edits are applied.
        var result = await files.Service.ProcessAsync(path, null, edit, new OutputOptions { Mode = OutputMode.Overwrite });

        Assert.True(result.Success, result.Message);
        var meta = await files.Service.ReadAsync(path);
        Assert.Equal("Camille Durand", meta.Get("Artist"));
        Assert.Equal("Camille Durand", meta.Tags.Single(t => t.Group == "XMP-dc" && t.Name == "Creator").Value);
        Assert.Equal("mer, plage, été", meta.Tags.Single(t => t.Group == "XMP-dc" && t.Name == "Subject").Value);
        Assert.Equal("mer, plage, été", meta.Tags.Single(t => t.Group == "IPTC" && t.Name == "Keywords").Value);
        Assert.Equal("2020:04:30 08:00:00", meta.Get("DateTimeOriginal"));
    }

    [Fact]
    public void Set_date_wins_over_a_shift_and_iptc_declares_utf8()
    {
        var a = MetadataService.BuildEditArgs(new EditOptions
        {
            Copyright = "© Studio", SetDate = new DateTime(2021, 3, 4, 5, 6, 7), ShiftDate = TimeSpan.FromHours(1)
        });

        // With both SetDate and ShiftDate given, only the absolute date is written.
        Assert.Contains("-AllDates=2021:03:04 05:06:07", a);
        Assert.DoesNotContain(a, x => x.StartsWith("-AllDates+=") || x.StartsWith("-AllDates-="));
        Assert.Contains("-iptc:CodedCharacterSet=UTF8", a);
        // A shift alone gives a single argument: 90 minutes is written as 0:0:0 1:30:0, date part
        // first, then time part.
        Assert.Equal("-AllDates+=0:0:0 1:30:0",
            Assert.Single(MetadataService.BuildEditArgs(new EditOptions { ShiftDate = TimeSpan.FromMinutes(90) })));
    }

    [Fact]
    public void IsEmpty_ignores_blank_fields_and_a_zero_shift()
    {
        Assert.True(new EditOptions().IsEmpty);
        // Whitespace-only text and a zero shift count as empty; any nonzero shift, even a negative
        // one, does not.
        Assert.True(new EditOptions { Author = "  ", Keywords = "", ShiftDate = TimeSpan.Zero }.IsEmpty);
        Assert.False(new EditOptions { Description = "x" }.IsEmpty);
        Assert.False(new EditOptions { ShiftDate = TimeSpan.FromSeconds(-1) }.IsEmpty);
        Assert.False(new EditOptions { SetDate = DateTime.Now }.IsEmpty);
    }
}
