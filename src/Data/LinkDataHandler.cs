using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

using Selteto.Xml.Properties;

using Environment = System.Environment;

namespace Selteto.Xml.Data
{
	/// <summary>
	/// Every public operation here reloads the whole XML file into a fresh Adverstisers set and,
	/// when it changes anything, writes the whole set back. No state is kept between calls.
	/// </summary>
	internal static class LinkDataHandler
	{
		#region Private Members

		private const string _error = "error";
		private const string _none = "none";

		#endregion Private Members

		#region Private Methods

		/// <summary>
		/// Makes sure we have a valid location to store the XML access file.
		/// </summary>
		/// <returns>File Path.</returns>
		private static String PersistLocation()
		{
			// A setting that is empty or exactly "|DataDirectory|" (ignoring case) means the
			// per-user application-data folder. Any other value is used as the file path just as
			// it stands.
			String path = Selteto.Xml.Properties.Settings.Default.XmlAccess;
			try
			{
				if (String.IsNullOrEmpty(path) || (path.Equals(@"|DataDirectory|", StringComparison.CurrentCultureIgnoreCase)))
				{
					path = CreateLocation();
					path += Resources.XmlAccessPath;
				}

				// A missing file is seeded with the XML of an empty Adverstisers set, so the later
				// ReadXml calls always find a readable document.
				if (!File.Exists(path))
				{
					// Close releases the handle at once. Otherwise WriteXml on the next line would
					// fail, because the file would still be open.
					File.Create(path).Close();
					Adverstisers adverstisers = new Adverstisers();
					adverstisers.WriteXml(path);
					adverstisers.Dispose();
				}

				return path;
			}
			catch (IOException)
			{
				throw;
			}
		}

		/// <summary>
		/// Creates a location to store the data for Selteto Xml Editor.
		/// </summary>
		/// <returns>File Path.</returns>
		private static String CreateLocation()
		{
			String folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			// The resource strings are added on as plain text, so RootAppData and RootDataAppData
			// must carry their own path separators.
			String root = folder + Resources.RootAppData;
			if (!Directory.Exists(root))
			{
				Directory.CreateDirectory(root);
			}

			String appFolder = root + Resources.RootDataAppData;
			if (!Directory.Exists(appFolder))
			{
				Directory.CreateDirectory(appFolder);
			}

			return appFolder;
		}

		/// <summary>
		/// Escapes a value for use inside a quoted filter expression.
		/// </summary>
		/// <param name="value">Value to escape.</param>
		/// <returns>Escaped value.</returns>
		private static String EscapeFilterValue(String value)
		{
			// A quote inside a DataTable.Select filter is written twice, so O'Brien becomes
			// O''Brien. A null value stays null.
			return value == null ? null : value.Replace("'", "''");
		}

		#endregion Private Methods

		#region DataSet

		/// <summary>
		/// Gets All Site from Db.
		/// </summary>
		/// <returns>Array of site.</returns>
		internal static String[] AllWebsitesFromDb()
		{
			List<String> allWebsites = new List<string>();
			using (Adverstisers adverstisers = new Adverstisers())
			{
				// This read sits outside the try, so IO or XML errors from loading the file go to
				// the caller.
				adverstisers.ReadXml(PersistLocation());
				try
				{
					foreach (Adverstisers.WebsitesRow website in adverstisers.Websites)
					{
						// The trimmed name is checked and stored, so "a.com " and "a.com" count as one.
						if (!allWebsites.Contains(website.WebsiteName.Trim()))
						{
							allWebsites.Add(website.WebsiteName.Trim());
						}
					}

					return allWebsites.ToArray();
				}
				catch (Exception)
				{
					return allWebsites.ToArray();
				}
			}
		}

		/// <summary>
		/// Retvies a format comma separated list of advertise and its total names.
		/// </summary>
		/// <returns>
		/// Gets the comma separated list of advertiser and the total names
		/// of their sites for every site, with one entry per line.
		/// </returns>
		internal static String[] AdvertiserAndWebsite()
		{
			using (Adverstisers adverstisers = new Adverstisers())
			{
				String path = PersistLocation();
				adverstisers.ReadXml(path);

				StringBuilder allData = new StringBuilder();
				try
				{
					foreach (Adverstisers.WebsitesRow website in adverstisers.Websites)
					{
						// The inner loop returns advertisers whose WebId matches this site, so an
						// advertiser can show up under more than one site.
						Adverstisers.AdvertisersRow[] rows = (Adverstisers.AdvertisersRow[])adverstisers.Advertisers.Select("WebId ='" + website.WebId + "'");
						foreach (Adverstisers.AdvertisersRow row in rows)
						{
							allData.Append(row.Name).Append(',').Append(website.WebsiteName).Append(';');
						}
					}

					if (allData.Length > 0)
					{
						// Each entry looks like "Name,Website". Trimming the final ';' keeps Split
						// from adding an empty last element.
						return allData.ToString().TrimEnd(';').Split(';');
					}

					// When no pairs are found, the result is a one-element array holding "none",
					// not an empty array.
					return new String[] { _none };
				}
				catch (ConstraintException)
				{
					return new String[] { _none };
				}
			}
		}

		/// <summary>
		/// Adds a website reference to an already existing advertise.
		/// </summary>
		/// <param name="nameOfAdvertiser">Name of Advertiser.</param>
		/// <param name="website">Site to add.</param>
		/// <returns>Operation Status.</returns>
		internal static Boolean AddAdvertiserToSite(String nameOfAdvertiser, String website)
		{
			if (String.IsNullOrEmpty(nameOfAdvertiser))
			{
				throw new ArgumentNullException(@"nameOfAdvertiser");
			}

			if (String.IsNullOrEmpty(website))
			{
				throw new ArgumentNullException(@"website");
			}

			using (Adverstisers adverstisers = new Adverstisers())
			{
				String path = PersistLocation();
				adverstisers.ReadXml(path);

				try
				{
					Adverstisers.WebsitesRow websiteNew = adverstisers.Websites.NewWebsitesRow();
					websiteNew.WebsiteName = website;
					bool isUpdate = false;
					// The website is matched case-insensitively here. The Select below is then run
					// on the exact text given.
					foreach (Adverstisers.WebsitesRow webRow in adverstisers.Websites)
					{
						if (webRow.WebsiteName.Equals(website, StringComparison.CurrentCultureIgnoreCase))
						{
							websiteNew = webRow;
							isUpdate = true;
							break;
						}
					}

					int webId = -1;
					if (!isUpdate)
					{
						// Only the new website row is added. Its WebId is read after adding,
						// because the id exists only once the row is in the table.
						adverstisers.Websites.Rows.Add(websiteNew);
					}
					else
					{
						Adverstisers.WebsitesRow[] webRows = (Adverstisers.WebsitesRow[]) adverstisers.Websites.Select("WebsiteName = '" + EscapeFilterValue(website) + "'");
						if (webRows != null)
						{
							if (webRows.Length > 0)
							{
								websiteNew = webRows[0];
							}
							else
							{
								return false;
							}
						}
						else
						{
							return false;
						}
					}

					if(websiteNew==null)
                        return false;

					webId = websiteNew.WebId;

					// isUpdate is reused for the advertiser step. It is reset so the website
					// result does not carry over.
					isUpdate = false;
					Adverstisers.AdvertisersRow advertiseNew = adverstisers.Advertisers.NewAdvertisersRow();
					advertiseNew.Name = nameOfAdvertiser;
					advertiseNew.WebId = websiteNew.WebId.ToString();
					foreach (Adverstisers.AdvertisersRow advertiserRow in adverstisers.Advertisers)
					{
						// The advertiser is matched by name, case-insensitively, on this site. An
						// advertiser listed only for other sites gets a new row for this one.
						if (advertiserRow.Name.Equals(nameOfAdvertiser, StringComparison.CurrentCultureIgnoreCase) && advertiserRow.WebId == websiteNew.WebId.ToString())
						{
							advertiseNew = advertiserRow;
							isUpdate = true;
							break;
						}
					}

					if (!isUpdate)
					{
						adverstisers.Advertisers.Rows.Add(advertiseNew);
					}
					else
					{
						// The advertiser is already on this site, so no field is changed. The file
						// is still rewritten with nothing new in it.
						Adverstisers.AdvertisersRow[] arows = (Adverstisers.AdvertisersRow[])adverstisers.Advertisers.Select("WebId='" + webId + "'");
						if (arows != null)
						{
							if (arows.Length > 0)
							{
								advertiseNew = arows[0];
							}
							else
							{
								return false;
							}
						}
						else
						{
							return false;
						}
					}

					adverstisers.WriteXml(path);
					return true;
				}
				catch (ConstraintException)
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Adds link to specified advertiser.
		/// </summary>
		/// <param name="data">Linkdata.</param>
		/// <returns>Status of operation.</returns>
		internal static Boolean AddLink(Linkdata data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(@"data");
			}

			// A link with the same advertiser and code is treated as an update of that row, so
			// AddLink never creates a duplicate of such a pair.
			int linkId = LinkIdByName(data.AdvertiserName, data.Website, data.LinkCode);
			if (linkId > 0)
			{
				data.LinkId = linkId;
				return (UpdateLinkInformation(data));
			}

			using (Adverstisers adverstisers = new Adverstisers())
			{
				String path = PersistLocation();
				adverstisers.ReadXml(path);

				try
				{
					Adverstisers.LinksRow link = adverstisers.Links.NewLinksRow();
					// Both id lookups below read the file again on their own. A name or site that
					// is not found is stored as "-1" and does not raise an error.
					link.AdvertiserId = AdvertiserIdByName(data.AdvertiserName, data.Website).ToString();
					link.Code = data.LinkCode;
					// The end date is stored as long-date text in the current culture, so the
					// stored form depends on the machine's regional settings.
					link.EndDate = data.EndDate.ToLongDateString();
					link.Height = data.Height.ToString();
					link.Orientation = data.Orientation.ToString();
					link.Width = data.Width.ToString();
					link.WebId = WebIdByName(data.Website).ToString();

					adverstisers.Links.Rows.Add(link);
					adverstisers.WriteXml(path);
					return true;
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Gets Advertiser By site.
		/// </summary>
		/// <param name="website">Site to lookup.</param>
		/// <returns>
		/// Gets an array of string representing the advertiser(s) name that use the specified
		/// site.
		/// </returns>
		internal static String[] AdvertisersByWebsite(String website)
		{
			if (String.IsNullOrEmpty(website))
			{
				throw new ArgumentNullException(@"website");
			}

			using (Adverstisers adverstisers = new Adverstisers())
			{
				String path = PersistLocation();
				adverstisers.ReadXml(path);
				StringBuilder data = new StringBuilder();

				try
				{
					int webId = -1;
					Adverstisers.WebsitesRow[] webRow = (Adverstisers.WebsitesRow[])adverstisers.Websites.Select("WebsiteName = '" + EscapeFilterValue(website) + "'");
					// Only the first website row with this exact name is used.
					if (webRow == null)
						return new string[] { _none };

					if (webRow.Length <= 0)
						return new string[] { _none };

					webId = webRow[0].WebId;
					Adverstisers.AdvertisersRow[] advers = (Adverstisers.AdvertisersRow[])adverstisers.Advertisers.Select("WebId='" + webId + "'");
					foreach (Adverstisers.AdvertisersRow advertRow in advers)
					{
						data.Append(advertRow.Name).Append(';');
					}

					if (data.Length > 0)
					{
						return data.ToString().TrimEnd(';').Split(';');
					}

					return new String[] { _none };
				}
				catch (ConstraintException)
				{
					// A constraint failure returns "error", while finding no match returns "none",
					// so callers can tell the two apart.
					return new String[] { _error };
				}
			}
		}

		/// <summary>
		/// Checks the link id by advertiser using the name.
		/// </summary>
		/// <param name="name">Name of Advertiser.</param>
		/// <param name="website">Site to check.</param>
		/// <param name="code">Link Code to Compare.</param>
		/// <returns>Link Id if found. -1 when not.</returns>
		internal static int LinkIdByName(String name, String website, String code)
		{
			if (String.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException(@"name");
			}

			if (string.IsNullOrEmpty(code))
			{
				throw new ArgumentNullException(@"code");
			}

			if (string.IsNullOrEmpty(website))
			{
				throw new ArgumentNullException(@"website");
			}

			Boolean isSameCode = false;
			using (Adverstisers adverstisers = new Adverstisers())
			{
				String path = PersistLocation();
				adverstisers.ReadXml(path);
				try
				{
					// This lookup loads the file a second time. If the name is unknown, the search
					// runs with id -1 and ends with -1.
					int advertiserId = AdvertiserIdByName(name, website);

					Adverstisers.LinksRow[] rows = (Adverstisers.LinksRow[]) adverstisers.Links.Select("AdvertiserId = '" + advertiserId + "'");

					Adverstisers.LinksRow rowToGo = null;
					foreach (Adverstisers.LinksRow row in rows)
					{
						// Codes are compared case-insensitively, so "ABC" and "abc" count as the
						// same link.
						if (row.Code.Equals(code, StringComparison.CurrentCultureIgnoreCase))
						{
							isSameCode = true;
							rowToGo = row;
							break;
						}
					}

					if (isSameCode && (rowToGo != null))
					{
						return Convert.ToInt32(rowToGo.LinkId);
					}

					return -1;
				}
				catch
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Updates the information for an advertiser.
		/// </summary>
		/// <param name="data">Link to Update.</param>
		/// <returns>Operation Status.</returns>
		internal static Boolean UpdateLinkInformation(Linkdata data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(@"data");
			}

			// A LinkId of zero or less never touches the file and returns false.
			if (data.LinkId > 0)
			{
				using (Adverstisers adverstisers = new Adverstisers())
				{
					String path = PersistLocation();
					adverstisers.ReadXml(path);
					try
					{   Adverstisers.LinksRow[] links = (Adverstisers.LinksRow[])adverstisers.Links.Select("LinkId='" + data.LinkId + "'");
						if (links != null)
						{
							if (links.Length > 0)
							{
								Adverstisers.LinksRow linkRow = links[0];
								linkRow.Width = data.Width.ToString();
								linkRow.Orientation = data.Orientation.ToString();
								linkRow.Height = data.Height.ToString();
								linkRow.EndDate = data.EndDate.ToLongDateString();
								linkRow.Code = data.LinkCode;

								// The advertiser and site are looked up again from their names, so
								// a link can be moved to another advertiser or site. An unknown
								// name is stored as "-1".
								linkRow.AdvertiserId = AdvertiserIdByName(data.AdvertiserName, data.Website).ToString();
								linkRow.WebId = WebIdByName(data.Website).ToString();

								adverstisers.WriteXml(path);
							}
							else
							{
								return false;
							}
						}
						else
						{
							return false;
						}

						return true;
					}
					catch
					{
						return false;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Gets the link details for a specific advertiser.
		/// </summary>
		/// <param name="name">Name of Advertiser.</param>
		/// <param name="web">Site to lookup.</param>
		/// <returns>a dataset of the advertiser information.</returns>
		internal static DataSet LinkDetailByAdvertiserName(String name, String web)
		{
			if (String.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException(@"name");
			}

			if (String.IsNullOrEmpty(web))
			{
				throw new ArgumentNullException(@"web");
			}

			using (Adverstisers adverstisers = new Adverstisers())
			{
				String path = PersistLocation();
				adverstisers.ReadXml(path);

				try
				{
					int webId = WebIdByName(web);
					if (webId > 0)
					{
						// The advertiser must match both the name and the given site. The links
						// are then filtered only by the advertiser's id.
						Adverstisers.AdvertisersRow[] advs = (Adverstisers.AdvertisersRow[])adverstisers.Advertisers.Select("Name = '" + EscapeFilterValue(name) + "' AND WebId= '" + webId + "'");
						if (advs != null)
						{
							if (advs.Length > 0)
							{
								Adverstisers.LinksRow[] rows = (Adverstisers.LinksRow[])adverstisers.Links.Select("AdvertiserId = '" + advs[0].AdvertiserId + "'");
								if (rows == null)
									return null;

								// The returned DataSet was created inside a using block, so it has
								// already been disposed when the caller receives it.
								using (DataSet dataset = new DataSet(web))
								{
									// The copied table gets plain columns with the same names as
									// the Links table, so ImportRow fills them by matching names.
									dataset.Tables.Add(name);
									foreach (DataColumn column in adverstisers.Links.Columns)
									{
										dataset.Tables[0].Columns.Add(column.ColumnName.Trim());
									}

									foreach (Adverstisers.LinksRow item in rows)
									{
										dataset.Tables[0].ImportRow(item);
									}

									return dataset;
								}
							}

							return null;
						}

						return null;
					}

					return null;
				}
				catch (DuplicateNameException)
				{
					return null;
				}
				catch (EvaluateException)
				{
					return null;
				}
				finally
				{
					// This collects the oldest generation that exists. On every path, even when
					// null is returned, it runs after the DataSet is disposed.
					GC.Collect(3, GCCollectionMode.Optimized);
				}
			}
		}

		/// <summary>
		/// Deletes a link for a certain Id.
		/// </summary>
		/// <param name="linkId">Link to Delete.</param>
		/// <returns>Operation Status.</returns>
		internal static Boolean DeleteLink(int linkId)
		{
			// Ids of zero or less return false without reading the file.
			if (linkId <= 0)
			{
				return false;
			}

			using (Adverstisers adverstisers = new Adverstisers())
			{
				String path = PersistLocation();
				adverstisers.ReadXml(path);
				try
				{
					Adverstisers.LinksRow[] rows = (Adverstisers.LinksRow[])adverstisers.Links.Select("LinkId = '" + linkId + "'");
					if (rows == null)
						return false;

					if (rows.Length <= 0)
						return false;

					adverstisers.Links.RemoveLinksRow(rows[0]);
					adverstisers.WriteXml(path);

					return true;
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>
		/// gets the Id of the specified Advertiser.
		/// </summary>
		/// <param name="name">Name of Advertiser.</param>
		/// <param name="website">Site the advertiser is listed for, or null for any site.</param>
		/// <returns>Code if found. -1 for error or not found.</returns>
		internal static int AdvertiserIdByName(String name, String website = null)
		{
			if (String.IsNullOrEmpty(name))
			{
				return -1;
			}

			using (Adverstisers adverstisers = new Adverstisers())
			{
				String path = PersistLocation();
				adverstisers.ReadXml(path);

				try
				{
					Adverstisers.AdvertisersRow[] rows = (Adverstisers.AdvertisersRow[]) adverstisers.Advertisers.Select("Name = '" + EscapeFilterValue(name) + "'" + (website == null ? "" : " AND WebId = '" + WebIdByName(website) + "'"));
					if (rows == null)
						return -1;

					if (rows.Length <= 0)
						return -1;

					// When several advertisers share a name (on the given site), the first row in
					// table order is returned.
					return rows[0].AdvertiserId;
				}
				catch
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Gets the Website Id by name.
		/// </summary>
		/// <param name="website">Site to lookup.</param>
		/// <returns>Id of site if found, -1 for error or not found.</returns>
		private static int WebIdByName(String website)
		{
			if (String.IsNullOrEmpty(website))
			{
				return -1;
			}

			using (Adverstisers adverstisers = new Adverstisers())
			{
				String path = PersistLocation();
				adverstisers.ReadXml(path);
				try
				{
					Adverstisers.WebsitesRow[] webRow = (Adverstisers.WebsitesRow[]) adverstisers.Websites.Select("WebsiteName = '" + EscapeFilterValue(website) + "'");
					if (webRow == null)
						return -1;

					if (webRow.Length <= 0)
						return -1;

					return webRow[0].WebId;
				}
				catch
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Updates the advertiser and web Name.
		/// .
		/// </summary>
		/// <param name="values">Values in the form {AdvertiserId|Advertisername|Sitename|Siteneworiginal}.</param>
		/// <returns>Gets the status of opertation.</returns>
		internal static Boolean UpdateAdvertiserAndWeb(String[] values)
		{
			if (values == null)
			{
				return false;
			}

			if (values.Length <= 0)
			{
				return false;
			}

			// Exactly four or more items are needed: [0] id, [1] new name, [2] new site name, [3]
			// current site name. Any empty item rejects the whole update.
			if (values.Length < 4)
			{
				return false;
			}

			Boolean nullItem = false;
			foreach (String item in values)
			{
				if (String.IsNullOrEmpty(item))
				{
					nullItem = true;
					break;
				}
			}

			if (nullItem)
			{
				return false;
			}

			using (Adverstisers adverstisers = new Adverstisers())
			{
				try
				{
					String path = PersistLocation();
					adverstisers.ReadXml(path);

					// The site is found by its current name, given in [3], before it is renamed to
					// [2].
					Adverstisers.WebsitesRow[] websites = (Adverstisers.WebsitesRow[])adverstisers.Websites.Select("WebsiteName = '" + EscapeFilterValue(values[3]) + "'");
					if (websites == null)
                        return false;
                    
                    if (websites.Length <= 0)
						return false;
                    
                    websites[0].WebsiteName = values[2];

					Adverstisers.AdvertisersRow[] advertisers = (Adverstisers.AdvertisersRow[])adverstisers.Advertisers.Select("AdvertiserId = '" + EscapeFilterValue(values[0]) + "'");
					if (advertisers == null)
						return false;

					if (advertisers.Length <= 0)
						return false;

					// The advertiser name is trimmed, but the new site name is saved exactly as
					// given.
					advertisers[0].Name = values[1].Trim();
					advertisers[0].WebId = websites[0].WebId.ToString();

					adverstisers.WriteXml(path);
					return true;
				}
				catch
				{
					return false;
				}
			}
		}

		#endregion DataSet
	}
}
