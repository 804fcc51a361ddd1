using System.Collections.Generic;
using System.Drawing;
using System.IO;
using CB_BookletSplitter_3._3;
using GALRANIA.Common;
using Xunit;

namespace BookletSplitter.Tests
{
	/// <summary>The rules the export rests on; each page is named by the number marked on it.</summary>
	public class RuleTests
	{
		[Fact]
		public void UnsplitImagesArePlacedByTheInsertOptions()
		{
			SplitterSettings settings = Scans.Settings();
			// The insert is a sheet of its own, pages 9 and 10.
			string insertInMiddle = Scans.Batch(new[] { "8|1", "2|7", "6|3", "4|5", "9", "10" });
			Assert.Equal(new[] { "1,2,3,4,5,6,7,8,9,10" }, Scans.Released(settings, insertInMiddle));
			settings.InsertNext = true;
			Assert.Equal(new[] { "1,2,3,4,9,10,5,6,7,8" }, Scans.Released(settings, insertInMiddle));
			settings.InsertBeforeMiddle = true;
			Assert.Equal(new[] { "1,2,9,10,3,4,5,6,7,8" }, Scans.Released(settings, Scans.Batch(new[] { "8|1", "2|7", "9", "10", "6|3", "4|5" })));
		}

		[Fact]
		public void EachCoverPageCanBeDeleted()
		{
			string batch = Scans.Batch(Scans.Booklet);
			string[] expected = { "2,3,4,5,6,7,8", "1,3,4,5,6,7,8", "1,2,3,4,5,6,8", "1,2,3,4,5,6,7" };
			for (int cover = 0; cover < 4; cover++)
			{
				SplitterSettings settings = Scans.Settings();
				settings.DeleteCover[cover] = true;
				Assert.Equal(new[] { expected[cover] }, Scans.Released(settings, batch));
			}
			// After an unsplit sheet, the covers are found where the booklet begins.
			SplitterSettings all = Scans.Settings();
			all.DeleteCover = new[] { true, true, true, true };
			Assert.Equal(new[] { "9,10,3,4,5,6" }, Scans.Released(all, Scans.Batch(new[] { "9", "10", "8|1", "2|7", "6|3", "4|5" })));
		}

		[Fact]
		public void HalvesUpToTheBlankLevelAreDeleted()
		{
			SplitterSettings settings = Scans.Settings();
			settings.DeleteBlanks = true;
			settings.BlankLevel = 80;
			// Page 0 is blank; pages 1 and 2 hold 40 and 80 dark pixels, 3 holds 120. Unsplit pages stay.
			List<string> released = Scans.Released(settings, Scans.Batch(new[] { "0|1", "2|3", "0" }, new[] { "0|0" }));
			Assert.Equal(new[] { "3,0" }, released);
		}

		[Fact]
		public void OnlyImagesOfTheSetSizeAndResolutionAreSplit()
		{
			string batch = Scans.NewFolder();
			string[] documents = new string[6];
			for (int d = 0; d < documents.Length; d++)
				documents[d] = Directory.CreateDirectory(Path.Combine(batch, d.ToString())).FullName;
			Scans.Image(documents[0], 0, 2, 1, 42f, 29.7f, 50);
			Scans.Image(documents[1], 0, 2, 1, 42f, 29.7f, 100);
			Scans.Image(documents[2], 0, 2, 1, 46f, 29.7f, 50);
			Scans.Image(documents[3], 0, 2, 1, 42f, 27f, 50);
			// 128 pixels at 50 dpi are 6.5024 cm, too narrow to split; 129 pixels are not.
			Scans.Image(documents[4], 0, 2, 1, 128 * 2.54f / 50, 29.7f, 50);
			Scans.Image(documents[5], 0, 2, 1, 129 * 2.54f / 50, 29.7f, 50);
			SplitterSettings settings = Scans.Settings();
			settings.MinimumCm = new SizeF(40f, 28f);
			settings.MaximumCm = new SizeF(45f, 32f);
			settings.OfResolution = true;
			settings.Resolution = 50;
			Assert.Equal(new[] { "1,2", "3", "3", "3", "3", "3" }, Scans.Released(settings, batch));
			settings.OfSize = false;
			settings.OfResolution = false;
			Assert.Equal(new[] { "1,2", "1,2", "1,2", "1,2", "3", "1,2" }, Scans.Released(settings, batch));
		}

		[Fact]
		public void DocumentsAndImagesAreSelectedByListAndFirstBooklet()
		{
			string batch = Scans.Batch(new[] { "9" }, new[] { "2|1", "9", "4|3" }, new[] { "2|1" });
			SplitterSettings settings = Scans.Settings();
			settings.DocumentSelection = SplitterSettings.SelectionType.List;
			settings.DocumentList = "-2--1";
			settings.ImageSelection = SplitterSettings.SelectionType.List;
			settings.ImageList = "1, -1";
			Assert.Equal(new[] { "9", "1,2,9,3,4", "1,2" }, Scans.Released(settings, batch));
			settings.ImageList = "-1";
			Assert.Equal(new[] { "9", "3,9,3,4", "1,2" }, Scans.Released(settings, batch));
			// An invalid list selects nothing: every image passes unsplit.
			settings.DocumentList = "2-";
			Assert.Equal(new[] { "9", "3,9,7", "3" }, Scans.Released(settings, batch));

			settings.DocumentSelection = SplitterSettings.SelectionType.FirstBook;
			settings.ImageSelection = SplitterSettings.SelectionType.FirstBook;
			Assert.Equal(new[] { "9", "1,2,9,7", "3" }, Scans.Released(settings, batch));
			// Each batch of a release has its own first booklet.
			Assert.Equal(new[] { "9", "1,2,9,7", "3", "9", "1,2,9,7", "3" }, Scans.Released(settings, batch, batch));
		}

		[Fact]
		public void NumberListsFollowTheTooltipSyntax()
		{
			Assert.Equal(new[] { 1, 3, 5, 6, 7, 8, 9, 10, 11, 12, 14, 17, 18, 19, 20 }, NumberList.Evaluate("1, 3, 5-12, -7, -4--1", 20));
			// Numbers out of the document are dropped, and a range from a later to an earlier number is empty.
			Assert.Equal(new[] { 2 }, NumberList.Evaluate("2, 5, -9, 2-1", 3));
			NumberList.Validate(" 1 , -3 - -2 ");
			foreach (string list in new[] { "", " ", "0", "1-", "a", "1,,2", "1-0", "1.5", "99999999999" })
				Assert.Throws<InvalidListException>(() => NumberList.Validate(list));
		}
	}
}
