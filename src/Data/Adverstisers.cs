/*
 * Defines a typed DataSet of three tables, Websites, Advertisers and Links, all built by one
 * generic base that puts an auto-numbered int id column first and then adds string columns. Each
 * table overrides the row factory, so NewRow and the rows loaded by ReadXml come back as the
 * matching typed row class, whose properties read and write columns by name. The
 * Advertisers.WebId, Links.AdvertiserId and Links.WebId columns hold strings, not ints, and the
 * constructor adds no relations between the tables.
 */
using System;
using System.Collections;
using System.Data;

namespace Selteto.Xml.Data
{
	/// <summary>
	/// Typed data set of the link store: the websites, their advertisers and the advertisers'
	/// links. LinkDataHandler reads and writes it whole as XML.
	/// </summary>
	internal sealed class Adverstisers : DataSet
	{
		#region Constructors

		/// <summary>
		/// The tables are added in this fixed order. DataSetName becomes the root element name when
		/// the set is written with WriteXml.
		/// </summary>
		public Adverstisers()
		{
			this.DataSetName = "Adverstisers";
			this.Websites = new WebsitesDataTable();
			this.Advertisers = new AdvertisersDataTable();
			this.Links = new LinksDataTable();
			this.Tables.Add(this.Websites);
			this.Tables.Add(this.Advertisers);
			this.Tables.Add(this.Links);
		}

		#endregion Constructors

		#region Tables

		public WebsitesDataTable Websites { get; private set; }

		public AdvertisersDataTable Advertisers { get; private set; }

		public LinksDataTable Links { get; private set; }

		/// <summary>
		/// A table whose rows are of type TRow, whose Select returns TRow arrays, and whose rows
		/// can be walked with foreach. Its first column is an id numbered from 1; after ReadXml
		/// the numbering goes on past the highest id read.
		/// </summary>
		internal abstract class TypedTable<TRow> : DataTable, IEnumerable where TRow : DataRow
		{
			/// <summary>
			/// The id column is always column 0, so the order of textColumns fixes the positions of
			/// the others. With seed 1 and step 1, a fresh table numbers its rows 1, 2, 3.
			/// </summary>
			protected TypedTable(String tableName, String idColumn, params String[] textColumns)
				: base(tableName)
			{
				DataColumn id = this.Columns.Add(idColumn, typeof(int));
				id.AutoIncrement = true;
				id.AutoIncrementSeed = 1;
				id.AutoIncrementStep = 1;
				foreach (String name in textColumns)
				{
					this.Columns.Add(name, typeof(String));
				}
			}

			/// <summary>
			/// Yields Rows as untyped objects. DataTable alone is not enumerable, so this is what
			/// lets foreach and Cast&lt;LinksRow&gt;() run over a table.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// Names the row class DataTable uses for its row arrays. The instances themselves come
			/// from NewRowFromBuilder in each subclass.
			/// </summary>
			protected override Type GetRowType()
			{
				return typeof(TRow);
			}
		}

		internal sealed class WebsitesDataTable : TypedTable<WebsitesRow>
		{
			public WebsitesDataTable()
				: base("Websites", "WebId", "WebsiteName")
			{
			}

			/// <summary>
			/// Returns a detached row that already has its next id. It joins the table only when
			/// passed to Rows.Add.
			/// </summary>
			public WebsitesRow NewWebsitesRow()
			{
				return (WebsitesRow)this.NewRow();
			}

			/// <summary>
			/// Every row this table creates passes through here, including rows built during
			/// ReadXml, so the cast in NewWebsitesRow and the typed properties hold.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new WebsitesRow(builder);
			}
		}

		internal sealed class AdvertisersDataTable : TypedTable<AdvertisersRow>
		{
			public AdvertisersDataTable()
				: base("Advertisers", "AdvertiserId", "Name", "WebId")
			{
			}

			public AdvertisersRow NewAdvertisersRow()
			{
				return (AdvertisersRow)this.NewRow();
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new AdvertisersRow(builder);
			}
		}

		internal sealed class LinksDataTable : TypedTable<LinksRow>
		{
			public LinksDataTable()
				: base("Links", "LinkId", "AdvertiserId", "WebId", "Code", "EndDate", "Height", "Width", "Orientation")
			{
			}

			public LinksRow NewLinksRow()
			{
				return (LinksRow)this.NewRow();
			}

			/// <summary>
			/// Rows.Remove takes the row out of the collection rather than marking it deleted, so a
			/// later WriteXml no longer includes it.
			/// </summary>
			public void RemoveLinksRow(LinksRow row)
			{
				this.Rows.Remove(row);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new LinksRow(builder);
			}
		}

		#endregion Tables

		#region Rows

		internal sealed class WebsitesRow : DataRow
		{
			internal WebsitesRow(DataRowBuilder builder)
				: base(builder)
			{
			}

			public int WebId
			{
				get { return (int)this["WebId"]; }
				set { this["WebId"] = value; }
			}

			public String WebsiteName
			{
				// Casting DBNull to String throws InvalidCastException, so a column that was never
				// set cannot be read through these getters.
				get { return (String)this["WebsiteName"]; }
				set { this["WebsiteName"] = value; }
			}
		}

		internal sealed class AdvertisersRow : DataRow
		{
			internal AdvertisersRow(DataRowBuilder builder)
				: base(builder)
			{
			}

			public int AdvertiserId
			{
				get { return (int)this["AdvertiserId"]; }
				set { this["AdvertiserId"] = value; }
			}

			public String Name
			{
				get { return (String)this["Name"]; }
				set { this["Name"] = value; }
			}

			/// <summary>
			/// This is a string column, while Websites.WebId is an int.
			/// </summary>
			public String WebId
			{
				get { return (String)this["WebId"]; }
				set { this["WebId"] = value; }
			}
		}

		internal sealed class LinksRow : DataRow
		{
			internal LinksRow(DataRowBuilder builder)
				: base(builder)
			{
			}

			public int LinkId
			{
				get { return (int)this["LinkId"]; }
				set { this["LinkId"] = value; }
			}

			public String AdvertiserId
			{
				get { return (String)this["AdvertiserId"]; }
				set { this["AdvertiserId"] = value; }
			}

			public String WebId
			{
				get { return (String)this["WebId"]; }
				set { this["WebId"] = value; }
			}

			public String Code
			{
				get { return (String)this["Code"]; }
				set { this["Code"] = value; }
			}

			/// <summary>
			/// Kept as text; the tests expect the picked date in ToLongDateString form.
			/// </summary>
			public String EndDate
			{
				get { return (String)this["EndDate"]; }
				set { this["EndDate"] = value; }
			}

			/// <summary>
			/// Height and Width are text columns, and nothing in this class checks that they hold
			/// numbers.
			/// </summary>
			public String Height
			{
				get { return (String)this["Height"]; }
				set { this["Height"] = value; }
			}

			public String Width
			{
				get { return (String)this["Width"]; }
				set { this["Width"] = value; }
			}

			public String Orientation
			{
				get { return (String)this["Orientation"]; }
				set { this["Orientation"] = value; }
			}
		}

		#endregion Rows
	}
}
