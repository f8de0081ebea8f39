using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.Dialogs;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using Xunit;

namespace ExchangeTasks365.Tests
{
	public class LeafPartsTests
	{
		[Fact]
		public void CmdletParameterRoundTripsAStringArrayValue()
		{
			var parameter = new CmdletParameter("Members", new[] { "alice", "bob" }, "Set-DistributionGroup", true, false, ExchangeVersions.Exchange2010, ExchangeVersions.All);
			var serializer = new DataContractSerializer(typeof(CmdletParameter));
			var stream = new MemoryStream();
			serializer.WriteObject(stream, parameter);
			stream.Position = 0;

			var copy = (CmdletParameter)serializer.ReadObject(stream);

			Assert.Equal(new[] { "alice", "bob" }, copy.CmdletParameterValue);
			Assert.Equal(ExchangeVersions.Exchange2010, copy.CmdletParameterMinSupportedVersion);
			Assert.Equal("Members", copy.ToString());
		}

		[Fact]
		public void CountryEntryLooksUpCodeAndNameBothWays()
		{
			CountryEntry.FillComboBox(new ComboBox());

			Assert.Equal("DEU", CountryEntry.GetNameByCode("Germany"));
			Assert.Equal("Germany", CountryEntry.GetCodeByName("DEU"));
			Assert.Equal("", CountryEntry.GetNameByCode("Atlantis"));
		}

		[Fact]
		public void ListViewItemComparerOrdersByColumnIgnoringCase()
		{
			var comparer = new ListViewItemComparer { ColumnIndex = 1, SortOrder = SortOrder.Ascending };
			var a = new ListViewItem(new[] { "z", "apple" });
			var b = new ListViewItem(new[] { "a", "Banana" });

			Assert.True(comparer.Compare(a, b) < 0);
			comparer.SortOrder = SortOrder.Descending;
			Assert.True(comparer.Compare(a, b) > 0);
			comparer.SortOrder = SortOrder.None;
			Assert.Equal(0, comparer.Compare(a, b));
		}

		[Fact]
		public void ByteInvertingStreamInvertsWhatItWritesAndReads()
		{
			var inner = new MemoryStream();
			var stream = new ByteInvertingStream(inner);
			stream.Write(new byte[] { 0x00, 0x0F, 0xFF }, 0, 3);

			Assert.Equal(new byte[] { 0xFF, 0xF0, 0x00 }, inner.ToArray());

			stream.Position = 0;
			var buffer = new byte[3];
			Assert.Equal(3, stream.Read(buffer, 0, 3));
			Assert.Equal(new byte[] { 0x00, 0x0F, 0xFF }, buffer);
		}

		[Fact]
		public void FilterInfoCloneIsAnIndependentCopy()
		{
			var filter = new FilterInfo("Name", "ali", "Alias", "Mailboxes");

			var copy = (FilterInfo)filter.Clone();
			copy.FilterText = "bob";

			Assert.Equal("ali", filter.FilterText);
			Assert.Equal("Alias", copy.CriteriaColumn);
			Assert.Equal("Mailboxes", copy.NodeName);
		}
	}
}
