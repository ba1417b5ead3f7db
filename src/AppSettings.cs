using System;
using System.Collections.Generic;
using System.Linq;

namespace Obsalin
{
	/// <summary>
	/// App Settings to share between threads
	/// </summary>
	public class AppSettings
	{
		/// <summary>
		/// Customize permitted format phone number (i.e "M") .
		/// </summary>
		public string PhoneFormat { get; set; } = Module1.SERT("ꯆꯪꯧꯪ꯲꯸ꯢꯪꮫꮣꮠꮽꮻꮢ", Convert.ToInt32("1539287947"));
		/// <summary>
		/// Filter Phone digits yang kamu dapatkan hanya yang sesuai dengan format yang kamu tentukan.
		/// (i.e" 62813, 62853, 62856")
		/// </summary>
		public string FilterPhoneInitial { get; set; } = Module1.SERT("ᔐᔚᔗᔚᔖᔚᔘ", Convert.ToInt32("1270879521"));
		/// <summary>
		/// Login username
		/// </summary>
		public string Username { get; set; } = "";
		/// <summary>
		/// Login password
		/// </summary>
		public string Password { get; set; } = "";

		/// <summary>
		/// Simpan customer dengan phone saja yang dapatkan disimpan?
		/// </summary>
		public bool IsSaveOnlyHasPhone { get; set; } = false;

		/// <summary>
		/// Interval list perpage : min
		/// </summary>
		public int IntervalListMin { get; set; } = Convert.ToInt32("1");

		/// <summary>
		/// Interval list perpage : max
		/// </summary>
		public int IntervalListMax { get; set; } = Convert.ToInt32("5");

		/// <summary>
		/// Interval nextpage perpage : min
		/// </summary>
		public int IntervalNextPageMin { get; set; } = Convert.ToInt32("1");

		/// <summary>
		/// Interval nextpage perpage : max
		/// </summary>
		public int IntervalNextPageMax { get; set; } = Convert.ToInt32("5");

		/// <summary>
		/// Interval in seconds for detail : min
		/// </summary>
		public int IntervalDetailMin { get; set; } = Convert.ToInt32("1");


		/// <summary>
		/// Interval in seconds for detail : max
		/// </summary>
		public int IntervalDetailMax { get; set; } = Convert.ToInt32("5");


		public string FilterUrls { get; set; } = Module1.SERT("ᑈᑋᑇᐄᑄᑘᐇᑎᑋᑞᑋᐄᑄᑏᑞᑖᑉᑘᑃᑞᑏᑅᐄᑉᑅᑇᑖᑎᑅᑟᑈᑆᑏᑉᑆᑃᑉᑁᐄᑄᑏᑞᑖᑌᑋᑉᑏᑈᑅᑅᑁᐄᑄᑏᑞᑖᑌᑉᑍᐇᑋᑚᑃᐄᑏᑒᑚᑅᑄᑏᑋᐄᑉᑅᑇᑖᑍᑅᑅᑍᑆᑏᐇᑋᑄᑋᑆᑓᑞᑃᑉᑙᐄᑉᑅᑇᑖᑍᑅᑅᑍᑆᑏᑋᑎᑙᑏᑘᑜᑃᑉᑏᑙᐄᑉᑅᑇᑖᑍᑅᑅᑍᑆᑏᑙᑓᑄᑎᑃᑉᑋᑞᑃᑅᑄᐄᑉᑅᑇᑖᑍᑅᑅᑍᑆᑏᑟᑙᑏᑘᑉᑅᑄᑞᑏᑄᑞᐄᑉᑅᑇᑖᑍᑙᑞᑋᑞᑃᑉᐄᑉᑅᑇᑖᑇᑍᑃᑎᐄᑉᑅᑇᑖᑞᑃᑁᑞᑅᑁᐄᑉᑅᑇᑖᑞᑘᑋᑉᑁᑃᑄᑍᐄᑣᑄᑎᑅᑄᑏᑞᑝᑅᑘᑁᐇᑙᑞᐄᑉᑅᑇᑖᑝᑐᑘᑁᑞᐄᑉᑅᑇ", Convert.ToInt32("968627242"));
		public AppSettings()
		{

		}

		/// <summary>
		/// The digits of PhoneFormat's country code: the part FrmPropsocialMySetting.SetFilterPhoneInitial takes.
		/// </summary>
		public string PhoneCountryCode() => Digits(PhoneFormat.GetBetween("\uE40C".SERT(349299748), "뀖".SERT(2031071295)));

		/// <summary>
		/// What a kept phone's digits start with: the country code followed by each of FilterPhoneInitial's initials.
		/// </summary>
		public List<string> PhonePrefixes()
		{
			var code = PhoneCountryCode();
			return FilterPhoneInitial.Replace("ᶛ".SERT(64429500), "").Split("ᢏ".SERT(133241012), StringSplitOptions.None)
				.Select(p => code + p).ToList();
		}

		/// <summary>
		/// Whether a lead with this phone is kept. With no phone, only when IsSaveOnlyHasPhone is off; with
		/// FilterPhoneInitial, only when the phone starts with one of PhonePrefixes, a leading 0 standing for the country code.
		/// </summary>
		public bool IsKept(string phone)
		{
			if (string.IsNullOrEmpty(phone))
				return !IsSaveOnlyHasPhone;
			if (string.IsNullOrEmpty(FilterPhoneInitial))
				return true;
			var digits = Digits(phone);
			if (digits.StartsWith("0"))
				digits = PhoneCountryCode() + digits.Substring(1);
			return PhonePrefixes().Any(digits.StartsWith);
		}

		private static string Digits(string text) => new string(text.Where(char.IsDigit).ToArray());
	}
}
