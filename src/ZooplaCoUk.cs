namespace Obsalin {
	/// <summary>
	/// Holds one image record's values with no validation; height is an int while Id is a long.
	/// </summary>
	public class ZooplaCoUkUserImages {
		public string external_id { get; set; }
		public int height { get; set; }
		public long Id { get; set; }
		public string Url { get; set; }
	}

	public class ZooplaCoUkShowroomAddress {
		public string Pincode { get; set; }
		public string addressLine1 { get; set; }
		public string addressLine2 { get; set; }
		public string locality { get; set; }
		public string City { get; set; }
		public string state { get; set; }
		/// <summary>
		/// Coordinates are kept as strings, so callers must parse them before any numeric use.
		/// </summary>
		public string latitude { get; set; }
		public string longitude { get; set; }
	}
}
