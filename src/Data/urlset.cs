using System.Data;

namespace Selteto.Xml.Data
{
	/// <summary>
	/// Typed data set of a website sitemap in the sitemap protocol: a urlset of url entries, each
	/// with its loc, lastmod, changefreq and priority, in that order.
	/// </summary>
	internal sealed class urlset : DataSet
	{
		public urlset()
		{
			this.DataSetName = "urlset";
			this.Namespace = "http://www.sitemaps.org/schemas/sitemap/0.9";
			this.url = new DataTable("url");
			foreach (string name in new string[] { "loc", "lastmod", "changefreq", "priority" })
			{
				this.url.Columns.Add(name, typeof(string));
			}
			this.Tables.Add(this.url);
		}

		public DataTable url { get; private set; }
	}
}
