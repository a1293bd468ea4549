using System;
using ObleRel;
namespace Example
{
	/// <summary>
	/// Reads the SAM's id and the card on the reader, as a caller of the library does.
	/// </summary>
	public static class Program
	{
		public static int Main()
		{
			BrasaTo reader = new BrasaTo();
			if (reader.Init() != 0)
			{
				Console.Error.WriteLine("No card reader is attached.");
				return 1;
			}
			Console.WriteLine("SAM id: " + reader.ReadSAMID());
			string card = reader.ReadCard();
			Console.WriteLine(card == null ? "No card on the reader." : "Card: " + card);
			reader.AboutBox();
			return 0;
		}
	}
}
