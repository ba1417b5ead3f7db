/*
 * Holds a showroom's postal location as plain text: two address lines, locality, city, state,
 * postcode, and latitude and longitude. Each public property passes straight through to its own
 * private backing field, with no parsing, trimming or validation. No property reads or updates
 * another, so the record can be filled in any order and left partly empty. Every value stays null
 * until it is assigned. Because the coordinates are strings, any conversion to numbers, and the
 * handling of text that will not convert, is left to whoever reads them.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class IndonetworkShowroomAddress
    {
        /// <summary>
        /// The postcode is a string rather than a number, so leading zeros and any letters or
        /// spaces survive. For example, "05000" stays "05000" instead of becoming 5000.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pincode;
        /// <summary>
        /// Unlike the other properties here, this name starts with a capital letter. Code that
        /// matches property names case-sensitively by reflection will see "Pincode".
        /// </summary>
        public string Pincode
        {
            get
            {
                return this._pincode;
            }
            set
            {
                this._pincode = value;
            }
        }
        public static string f948471248863e43424bea50fca9d504()
        {
            return "ka6158kb64e395fda5k974k4869743cb";
        }
        public static string k1d54b239e6ce2b3c15a330d04692806()
        {
            return "k7350eda336b3584c9660779fb60ac4f";
        }
        /// <summary>
        /// Backing field for addressLine1. The static members declared between it and its property
        /// have no effect on how the two are linked.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine1;
        public static string k2509596d7eb1f8d2b0724bbff5605fd()
        {
            return "k0e507337fda4ef94d74f3b08a6ab8c0";
        }
        public static string k2fd9d14ffe9ckd0c3k23cd53bc5ed25()
        {
            return "kck265088b6a3d7k818b8e2310c7k005";
        }
        public static string k2913f864e55kb626k4c7c98be4e24d2()
        {
            return "k29c77kk2k089kfaa97kb221ae8f320f";
        }
        /// <summary>
        /// The first address line is kept exactly as assigned, with no trimming or length limit.
        /// </summary>
        public string addressLine1
        {
            get
            {
                return this._addressLine1;
            }
            set
            {
                this._addressLine1 = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine2;
        public static string ka7ef8406dd3b7c7e20e2dc0d48fk82d()
        {
            return "k052511f6bcc5cce3122cf92a572dkd0";
        }
        /// <summary>
        /// The second line is independent of the first: it can be set while addressLine1 is null,
        /// and either can hold an empty string.
        /// </summary>
        public string addressLine2
        {
            get
            {
                return this._addressLine2;
            }
            set
            {
                this._addressLine2 = value;
            }
        }
        public static string ed2b6531351d6ae1838eb24573351d5e()
        {
            return "kck9f3db677e42faa7db71b3bc569d57";
        }
        public static string k7d9250f93kf4b3bf8e705k430c4df9e()
        {
            return "k713878436b7631e768d21b489addac3";
        }
        public static string ke9c6c6c5b5e87a94bbk80dffa626206()
        {
            return "kc1d298cef5b0a5a68fbcb964b395159";
        }
        public static string k1k263f761c7c5c29e77cfk3495431d2()
        {
            return "k1c39dbaa66ae66ec6a18bd3bdd6kb41";
        }
        public static string d9592c2c44ada24f8985d67f077bda39()
        {
            return "a93cf5efbbd578a954509aa660a718d0";
        }
        public static string k7abfc9bfc5b2kk37a4e37dacc38kke4()
        {
            return "k427620a099cdc3e398k4caaf1688b62";
        }
        public static string kbb089dfk06981fk9708c60b7kf7372b()
        {
            return "kkf375cb0kf8d895ce9795cfdd34dab5";
        }
        public static string ke7ka797303f27a144a546deake7a9f2()
        {
            return "k22ck71fk31ekad332cee1600ac7f7b0";
        }
        public static string k3ac64853k61e5bb291ad8e110bf64b3()
        {
            return "k4b579dcdb1eacf873dcbekcf5d9cb4e";
        }
        public static string c80300dbf3d9f5748fdd16aab152247c()
        {
            return "cb4c4293e5cab88ea55b7631d243704c";
        }
        public static string k0ffk8866k47e21ebbe8f10ecb94bb2d()
        {
            return "kc8894eaf7d3c13d37204eff83b04783";
        }
        public static string be68d54569f0f507e0883435d3511e9e()
        {
            return "fce6d62b4a155ef7efc0cb984fba9801";
        }
        public static string bf4c94468108fdfe6f0e87b0ab249f05()
        {
            return "ed199943538864bf909597f6ddda60dc";
        }
        public static string k425k431ak9512d1bead412d83f2b98f()
        {
            return "k19edb81887b7351d4b3k7bbc0ee2e2e";
        }
        /// <summary>
        /// Backing field for locality. Like the other fields, it is hidden from debugger variable
        /// windows, so only the property appears there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _locality;
        /// <summary>
        /// Locality is free text with no link to city, so a value repeating the city name is kept
        /// as-is.
        /// </summary>
        public string locality
        {
            get
            {
                return this._locality;
            }
            set
            {
                this._locality = value;
            }
        }
        public static string kefd4a9e12436ac0d5k040927e27530a()
        {
            return "d01df96bbb5cf2a8ec0a9407f6b88d73";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _city;
        /// <summary>
        /// City is stored without normalising case or spacing, so "Kuala Lumpur" and "kuala lumpur"
        /// stay distinct values.
        /// </summary>
        public string city
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _state;
        public static string kd06k27cef47d3a1d1faa5424k4kb5b3()
        {
            return "kecaefdd5d6b81469ccc3741bfdk4ca0";
        }
        /// <summary>
        /// Nothing checks that state agrees with city or Pincode. Mismatched combinations are
        /// stored without complaint.
        /// </summary>
        public string state
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        public static string k0198ec2f19kd6c39d1d08a3b608k111()
        {
            return "kd678c93k2defabd09c552da743e39bc";
        }
        /// <summary>
        /// Backing field for latitude. It is a string, so no numeric range or sign is enforced on
        /// what is stored.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _latitude;
        public static string be2e3cda5785e1ea968e1f31518336f2()
        {
            return "kk3b9ebb6de4dda688a4b2894833bf15";
        }
        /// <summary>
        /// The latitude text is kept verbatim. For example, "3.1390" stays a string, and a comma
        /// decimal such as "3,1390" is kept too. A reader needing a number must parse it:
        /// double.TryParse returns false on non-numeric text such as an empty string.
        /// </summary>
        public string latitude
        {
            get
            {
                return this._latitude;
            }
            set
            {
                this._latitude = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _longitude;
        public static string k35e95f93edka3141k6fkk1cf7k5511a()
        {
            return "ke8abc0d157efdd1f9k9d6ed896bf612";
        }
        /// <summary>
        /// Longitude is set independently of latitude, so an instance can hold one coordinate
        /// without the other. Consumers should check both before treating them as a point.
        /// </summary>
        public string longitude
        {
            get
            {
                return this._longitude;
            }
            set
            {
                this._longitude = value;
            }
        }
        public static string keb653k15e4cbe1dkae52b2d10a51c80()
        {
            return "cac99c098c8259c23b5f4844ec5c8dce";
        }
        public static string kaa1a595ee364e8e126f13a24c48b55d()
        {
            return "a03094e726832efb4c5daa860adcee02";
        }
        public static string kc4b449f7d7c00d53f20dea5e3f96f2a()
        {
            return "kbd6dad364296021e08b432fb04a38cc";
        }
        public static string k572567b62d22118c0718fkkf8a6fc67()
        {
            return "kkk52fe9f9dafa62d4257792kf20c2df";
        }
        public static string e2d2df3d44178b6e020e8ea6495633ef()
        {
            return "ca88d451b416ae5f1f2639f53a5b4370";
        }
        public static string e17a805c4e2f075428edb4786d0d2bb9()
        {
            return "k4k1e468276ke83ke72f897eaf07dfa2";
        }
        public static string c08613f1900619d1c94cd879ab9897ef()
        {
            return "k08add50a8k9e5c4b4c2908f74e30540";
        }
        public static string k79k832d46dd49a2ba55884fadfkd755()
        {
            return "k712c4265efdebd8616d5k0ad026a9k1";
        }
        public static string ced2c2f9fc97f4c29a7f6a3a4063bc7a()
        {
            return "fe1423ef984418cf30a6dc537fa5b40c";
        }
    }
}
