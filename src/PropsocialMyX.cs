/*
 * Holds the state of one scraping run: the inputs, paging and scroll counters, working lists,
 * tallies and a last-update stamp in UTC. The constructor fills in defaults, and SetData later
 * swaps in the collected leads and logs. The form class declared alongside it has no members here.
 */
using System;
using System.Collections.Generic;
using Sunny.UI;

namespace Obsalin
{

	public partial class FrmIndonetworkCoIdSetting : UIEditForm
	{
	}
	public class AppSession
	{
		public string Code { get; set; }

		public string Name { get; set; }

		public string LastProcess { get; set; }

		public string SearchKeyword { get; set; }

		public string Category { get; set; }

		public int TargetLimit { get; set; }

		public bool IsDebug { get; set; }

		public bool IsLoadImage { get; set; }

		public int Page { get; set; }

		public int ScrollKe { get; set; }

		public bool IsProcessing { get; set; }

		public bool IsStopScroll { get; set; }

		public AppSettings Cfg { get; set; }

		public List<LeadTarget> Targets { get; set; }

		public List<Lead> Results { get; set; }

		public List<Log> Logs { get; set; }

		public List<string> ListIds { get; set; }

		public List<string> ListIdsStr { get; set; }

		public int JmlInsert { get; set; }

		public int JmlUpdate { get; set; }

		public int JmlIgnored { get; set; }

		public DateTime LastUpdate { get; set; }

		/// <summary>
		/// Every list starts empty rather than null. Page and ScrollKe start at 1, TargetLimit at
		/// 10, and the tallies at zero. cfg is stored exactly as passed.
		/// </summary>
		public AppSession(string code, string name, AppSettings cfg)
		{
			Code = code;
			Name = name;
			LastProcess = "";
			SearchKeyword = "";
			// The default category is whatever Module1.SERT returns for these arguments.
			Category = global::Module1.SERT("ឍឺា", 2022381519);
			TargetLimit = 10;
			IsDebug = false;
			IsLoadImage = false;
			Page = 1;
			ScrollKe = 1;
			IsProcessing = false;
			IsStopScroll = false;
			Cfg = cfg;
			Targets = new List<LeadTarget>();
			Results = new List<Lead>();
			Logs = new List<Log>();
			ListIds = new List<string>();
			ListIdsStr = new List<string>();
			JmlInsert = 0;
			JmlUpdate = 0;
			JmlIgnored = 0;
			LastUpdate = DateTime.UtcNow;
		}

		/// <summary>
		/// The list references themselves are assigned, so later changes to either side's lists are
		/// shared. LastUpdate is stamped again in UTC.
		/// </summary>
		public void SetData(List<Lead> results, List<Log> logs)
		{
			Results = results;
			Logs = logs;
			LastUpdate = DateTime.UtcNow;
		}
	}
}
