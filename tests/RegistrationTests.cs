/*
 * Round-trips a fully filled registration through XmlSerializer in memory and checks that every
 * scalar, array length and nested pick survives. The text that Serialize writes is read back from
 * the same string, so no file is involved.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;

public class RegistrationTests
{
	[Fact]
	public void WriteAndReadKeepsEveryValue()
	{
		// This timestamp and the one an hour later on the horizontal line let the test tell the
		// two lines apart after reading.
		DateTime daytime = new DateTime(1998, 6, 3, 14, 20, 0);
		Registration written = new Registration
		{
			expeditionid = "EX-17",
			expeditiondatum = "WGS84",
			expeditionyear = 1998,
			expeditionnavigation = new[] { new navigation() },
			modifications = new[] { new modificationlist { timewritten = "1998-06-04 09:00", who = "kb" } },
			segments = new[]
			{
				new segs
				{
					segmentidentification = "S1",
					timeshifts = new[] { new timeshift() },
					verticalregistrationlines = new[] { new registrationline { daytime = daytime, value = 2.5, picks = new[] { new pick { x = 1, y = 2 }, new pick { x = 3, y = 4 } } } },
					horizontalregistrationlines = new[] { new registrationline { daytime = daytime.AddHours(1), value = -7.25, picks = new[] { new pick { x = 5, y = 6 }, new pick { x = 7, y = 8 } } } }
				}
			}
		};

		XmlSerializer serializer = new XmlSerializer(typeof(Registration));
		StringWriter text = new StringWriter();
		serializer.Serialize(text, written);
		// Deserialize builds a new object graph, so the asserts below check the copy that was read
		// back.
		Registration read = (Registration)serializer.Deserialize(new StringReader(text.ToString()));

		Assert.Equal("EX-17", read.expeditionid);
		Assert.Equal("WGS84", read.expeditiondatum);
		Assert.Equal(1998, read.expeditionyear);
		Assert.Single(read.expeditionnavigation);
		Assert.Equal("1998-06-04 09:00", Assert.Single(read.modifications).timewritten);
		Assert.Equal("kb", read.modifications[0].who);
		segs segment = Assert.Single(read.segments);
		Assert.Equal("S1", segment.segmentidentification);
		Assert.Single(segment.timeshifts);
		// Assert.Single fails unless the array has exactly one element and returns that element,
		// so array lengths are checked as well as contents.
		registrationline vertical = Assert.Single(segment.verticalregistrationlines);
		registrationline horizontal = Assert.Single(segment.horizontalregistrationlines);
		Assert.Equal(daytime, vertical.daytime);
		Assert.Equal(2.5, vertical.value);
		Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { vertical.picks[0].x, vertical.picks[0].y, vertical.picks[1].x, vertical.picks[1].y });
		Assert.Equal(daytime.AddHours(1), horizontal.daytime);
		// 2.5 and -7.25 are exact in binary, so plain equality holds after the text round trip.
		Assert.Equal(-7.25, horizontal.value);
		Assert.Equal(new[] { 5, 6, 7, 8 }, new[] { horizontal.picks[0].x, horizontal.picks[0].y, horizontal.picks[1].x, horizontal.picks[1].y });
	}
}
