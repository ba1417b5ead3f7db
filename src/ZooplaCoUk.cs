using System.Runtime.CompilerServices;

namespace Obsalin {
	public class ZooplaCoUkUserImages {
		public string external_id {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
		/// <summary>
		/// Stays 0 when never set, so 0 cannot be told apart from a missing height.
		/// </summary>
		public int height {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
		/// <summary>
		/// Held as long, so identifiers beyond the int range still fit.
		/// </summary>
		public long Id {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
		public string Url {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
	}

	/// <summary>
	/// Every field may be null until filled; nothing here checks the address.
	/// </summary>
	public class ZooplaCoUkShowroomAddress {
		public string Pincode {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
		public string addressLine1 {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
		public string addressLine2 {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
		public string locality {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
		public string City {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
		public string state {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
		/// <summary>
		/// Coordinates are kept as text, so callers must parse them and handle null or empty
		/// values; no range check is made.
		/// </summary>
		public string latitude {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
		public string longitude {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get; [MethodImpl(MethodImplOptions.AggressiveInlining)]
			set;
		}
	}
}
