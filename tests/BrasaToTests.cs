/*
 * Tests the control against a temporary reader folder named by the BRASATO_READER environment
 * variable. Each test calls Reader to make a new folder holding a samid file and, if a card is
 * given, a card file, then checks what BrasaTo and BrasaToClass return.
 */
using System;
using System.IO;
using ObleRel;
using Xunit;
namespace ObleRel.Tests
{
	/// <summary>
	/// Runs the control's calls on the stand-in in stubs/; each test makes its own reader folder.
	/// </summary>
	public class BrasaToTests
	{
		static string Reader(string card = null)
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "samid"), "SAM-7");
			if (card != null)
				File.WriteAllText(Path.Combine(folder, "card"), card);
			// The variable is process-wide, so the latest Reader call decides which folder later
			// calls use.
			Environment.SetEnvironmentVariable("BRASATO_READER", folder);
			return folder;
		}

		[Fact]
		public void InitAnswersWhetherAReaderIsAttached()
		{
			string folder = Reader();
			Assert.Equal(0, new BrasaTo().Init());
			// With the folder deleted, Init is expected to return -1 instead of 0.
			Directory.Delete(folder, true);
			Assert.Equal(-1, new BrasaTo().Init());
		}

		[Fact]
		public void ReadCardGivesTheCardOrNull()
		{
			Reader("José Ñandú");
			Assert.Equal("José Ñandú", new BrasaTo().ReadCard());
			Assert.Equal("José Ñandú", new BrasaToClass().ReadCard());
			// This points the reader at a new folder with no card file, so ReadCard is expected to
			// return null.
			Reader();
			Assert.Null(new BrasaTo().ReadCard());
		}

		[Fact]
		public void ReadSAMIDGivesTheSAMsId()
		{
			Reader();
			Assert.Equal("SAM-7", new BrasaTo().ReadSAMID());
		}

		[Fact]
		public void AboutBoxReturns()
		{
			new BrasaTo().AboutBox();
		}
	}
}
