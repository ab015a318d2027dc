using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using DelayPicker;

// Reads the registration file named first and writes it back to standard output, then adds each
// triple "x yl yr" that follows as a picked delay and prints the label of each point held.
class Program
{
	static void Main(string[] args)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(Registration));
		Registration registration;
		using(StreamReader reader = new StreamReader(args[0]))
			registration = (Registration)serializer.Deserialize(reader);
		serializer.Serialize(Console.Out, registration);
		Console.WriteLine();

		DelayPickerCollection delays = new DelayPickerCollection();
		for(int i = 1; i + 2 < args.Length; i += 3)
			delays.AddDelayPickerPoint(Number(args[i]), Number(args[i + 1]), Number(args[i + 2]));

		foreach(DelayPickerPoint point in delays.Values)
			Console.WriteLine(point.Text);
	}

	static double Number(string text)
	{
		return double.Parse(text, CultureInfo.InvariantCulture);
	}
}
