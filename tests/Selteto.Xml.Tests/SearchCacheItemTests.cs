/*
 * Checks that SortCacheByRows orders the cached items by row index and breaks ties by column
 * index. For example, (2,5) and (2,0) come out as (2,0) then (2,5). It also checks that CompareTo
 * gives zero for equal positions.
 */
using System.Linq;
using Xunit;

namespace Selteto.Xml.Tests
{
	public class SearchCacheItemTests
	{
		[Fact]
		public void SortsByRowThenByColumn()
		{
			SearchCache cache = new SearchCache();
			foreach (int[] at in new[] { new[] { 3, 1 }, new[] { 2, 5 }, new[] { 2, 0 }, new[] { 0, 9 }, new[] { 3, 0 } })
			{
				cache.SearchCacheItemList.Add(new SearchCacheItem { RowIndex = at[0], ColumnIndex = at[1] });
			}
			cache.SortCacheByRows();

			Assert.Equal(new[] { "0,9", "2,0", "2,5", "3,0", "3,1" }, cache.SearchCacheItemList.Select(i => i.RowIndex + "," + i.ColumnIndex));
			Assert.Equal(0, new SearchCacheItem { RowIndex = 1, ColumnIndex = 1 }.CompareTo(new SearchCacheItem { RowIndex = 1, ColumnIndex = 1 }));
		}
	}
}
