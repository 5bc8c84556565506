/*
 * Holds the user's profile and vehicles as they travel as JSON. Values the server sends as strings
 * or integers live in properties that Json.NET reads and writes. Typed properties marked
 * JsonIgnore convert them on each access: date text in yyyy-MM-dd form is parsed on every read and
 * formatted on every write, while the profile's integer dates go through DateUtils. Nothing is
 * cached, so the typed view and the raw value cannot drift apart.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace NewsApp
{
	public class Profile
	{
        public Profile()
        {
        }

        /// <summary>
        /// Raw gender code as sent; Gender below is the typed view over it.
        /// </summary>
        [JsonProperty("gender")]
		public string _Gender { get; set; } = string.Empty;

		[JsonIgnore]
		public Gender Gender
		{
			// Only "1" and "2" are recognised; empty text, null or any other code reads as
			// Gender.Empty, so "3" and an empty field look the same to callers.
			get
			{
				if (string.IsNullOrEmpty (_Gender))
				{
					return Gender.Empty;
				}
				if (_Gender.Equals ("1"))
				{
					return Gender.Man;
				}
				if (_Gender.Equals ("2"))
				{
					return Gender.Woman;
				}
				return Gender.Empty;
			}
			set
			{
                // Writes the enum's numeric value as text, so a round trip only holds when Man and
                // Woman carry the numbers 1 and 2; Gender.Empty is written as its number, not as
                // empty text.
                _Gender = ((int) value).ToString();
            }
		}

		[JsonProperty ("name")]
		public string Name { get; set; } = string.Empty;

		[JsonProperty ("firstname")]
		public string Firstname { get; set; } = string.Empty;

		[JsonProperty ("username")]
		public string Username { get; set; } = string.Empty;
		[JsonProperty ("password")]
		public string Password { get; set; } = string.Empty;

		/// <summary>
		/// Unlike most string fields here it has no empty default and stays null when the JSON
		/// omits it.
		/// </summary>
		[JsonProperty ("locationpostid")]
        public string LocationPostID { get; set; }

        [JsonProperty ("company")]
		public string Company { get; set; } = string.Empty;

		[JsonProperty ("message")]
		public string Message { get; set; } = string.Empty;

		[JsonProperty ("mail")]
		public string Email { get; set; } = string.Empty;

		/// <summary>
		/// Raw birthday text, read and written through Birthday below.
		/// </summary>
		[JsonProperty ("birthday")]
		public string _Birthday { get; set; } = string.Empty;
		[JsonProperty("brandid")]
		public string BrandID { get; set; } = string.Empty;




		[JsonIgnore]
		public DateTime? Birthday
		{
			get
			{
				// The placeholder "0000-00-00" and empty text both mean no birthday, and text not
				// exactly in yyyy-MM-dd form also yields null instead of throwing; "1985-03-07"
				// parses to 7 March 1985.
				if (String.IsNullOrEmpty (_Birthday) || _Birthday.Equals ("0000-00-00"))
				{
					return null;
				}
				try
				{
					return DateTime.ParseExact (
						_Birthday,
						"yyyy-MM-dd",
						System.Globalization.CultureInfo.InvariantCulture
					);
				}
				catch
				{
					return null;
				}
			}
			set
			{
				if (value == null)
				{
					_Birthday = String.Empty;
				}
				else
				{
					// Null clears the text to empty rather than to the zero-date placeholder; the
					// getter reads either back as null.
					_Birthday = value.Value.ToString ("yyyy-MM-dd");
				}
			}
		}

		[JsonProperty ("telefax")]
		public string telefax { get; set; } = string.Empty;

		[JsonProperty ("chatid")]
		public string IntercomID { get; set; } = string.Empty;

		[JsonProperty("tel")]
		public string Tel { get; set; } = string.Empty;

		[JsonProperty ("mobiltel")]
		public string mobilTel { get; set; } = string.Empty;

		[JsonProperty ("street")]
		public string Street { get; set; } = string.Empty;

		[JsonProperty ("zip")]
		public string Zipcode { get; set; } = string.Empty;

		[JsonProperty ("town")]
		public string Town { get; set; } = string.Empty;

		[JsonProperty ("country")]
		public string Country { get; set; } = string.Empty;

		[JsonProperty ("carmanufacturer")]
		public string Carmanufacturer { get; set; } = string.Empty;

		[JsonProperty ("carmodel")]
		public string Carmodel { get; set; } = string.Empty;

		[JsonProperty ("licenseplate")]
		public string Licenseplate { get; set; } = string.Empty;

		[JsonProperty ("chassisnumber")]
		public string Chassisnumber { get; set; } = string.Empty;

		[JsonProperty ("locationid")]
		public string LocationId { get; set; } = string.Empty;

		[JsonProperty ("mileage")]
		public string MileAge { get; set; } = string.Empty;

		[JsonProperty ("postbox")]
		public string Postbox { get; set; } = string.Empty;

		[JsonProperty ("operationID")]
		public string OperationID { get; set; } = string.Empty;

		[JsonProperty ("carid")]
		public string CarId { get; set; } = string.Empty;

		[JsonProperty ("cartype")]
		public string CarType { get; set; } = string.Empty;

		/// <summary>
		/// Numeric id; it is 0 when the JSON has none.
		/// </summary>
		[JsonProperty ("id")]
		public int id { get; set; }

		[JsonProperty("usertype")]
		public UserType usertype { get; set; }

		/// <summary>
		/// Unlike Vehicle.HuDate, the profile's dates travel as integers converted through
		/// DateUtils, and each setter narrows the converted value to int?.
		/// </summary>
		[JsonIgnore]
		public DateTime? HuDate { get{ return DateUtils.ToDateFromUnixTimestamp (HuTimestamp); }
			set { HuTimestamp = (int?)DateUtils.ToUnixTimestamp (value); } 
        }
		[JsonProperty ("hudate")]
		public int? HuTimestamp { get; set; }

		[JsonIgnore]
		public DateTime? CarRegistrationDate { get{ return DateUtils.ToDateFromUnixTimestamp(CarRegistrationtimestamp);}
			set { CarRegistrationtimestamp = (int?)DateUtils.ToUnixTimestamp (value); } 
        }
		[JsonProperty ("carregistrationdate")]
		public int? CarRegistrationtimestamp { get; set; }

		[JsonIgnore]
		public DateTime? NextInspection { get{ return DateUtils.ToDateFromUnixTimestamp (nextinspectiontimestamp); }
			set { nextinspectiontimestamp = (int?)DateUtils.ToUnixTimestamp (value);}
        }

		[JsonProperty ("nextinspection")]
		public int? nextinspectiontimestamp { get; set; }

		/// <summary>
		/// Change counter that ProfileRequest's GetChangeFlag returns.
		/// </summary>
		[JsonProperty ("changes")]
		public int Changes { get; set; }

		/// <summary>
		/// Error object of the reply, returned by ProfileRequest's GetError.
		/// </summary>
		[JsonProperty ("error")]
		public Error Error { get; set; }

		/// <summary>
		/// Read-only: the timestamp only arrives through deserialization into the private property
		/// below, which Json.NET fills because it carries JsonProperty.
		/// </summary>
		[JsonIgnore]
		public DateTime? Timestamp{ get { return DateUtils.ToDateFromUnixTimestamp (TimestampInternal); } }
		[JsonProperty ("timestamp")]
		private int? TimestampInternal { get; set; }

        [JsonProperty ("hash")]
        public string Hash { get; set; }
		/// <summary>
		/// Stays null when the reply has no vehicles list.
		/// </summary>
		[JsonProperty("vehicles")]
		public List<Vehicle> Vehicles { get; set; }

    }

	/// <summary>
	/// One entry of the profile's vehicles list. Its three dates are yyyy-MM-dd strings handled
	/// like Profile.Birthday, and its id is an integer where the profile's carid is a string.
	/// </summary>
	public class Vehicle
	{
        public Vehicle() { }

        [JsonProperty("alias")]
        public string alias { get; set; } = string.Empty;

        [JsonProperty("id")]
        public int CarId { get; set; }

        [JsonProperty("nextinspect")]
        public string _nextinspectionDate { get; set; } = string.Empty;
        [JsonIgnore]
        public DateTime? nextinspectionDate
        {
            get
            {
                // As with Birthday, empty text, the zero date or unparsable text all read as null.
                if (String.IsNullOrEmpty(_nextinspectionDate) || _nextinspectionDate.Equals("0000-00-00"))
                {
                    return null;
                }
                try
                {
                    return DateTime.ParseExact(
                        _nextinspectionDate,
                        "yyyy-MM-dd",
                        System.Globalization.CultureInfo.InvariantCulture
                    );
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    _nextinspectionDate = String.Empty;
                }
                else
                {
                    _nextinspectionDate = value.Value.ToString("yyyy-MM-dd");
                }
            }
        }

        [JsonProperty("firstregistration")]
        public string _CarRegistrationDate { get; set; } = string.Empty;
        [JsonIgnore]
        public DateTime? CarRegistrationDate
        {
            get
            {
                // The first-registration date follows the same parse and format rules as
                // nextinspectionDate.
                if (String.IsNullOrEmpty(_CarRegistrationDate) || _CarRegistrationDate.Equals("0000-00-00"))
                {
                    return null;
                }
                try
                {
                    return DateTime.ParseExact(
                        _CarRegistrationDate,
                        "yyyy-MM-dd",
                        System.Globalization.CultureInfo.InvariantCulture
                    );
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    _CarRegistrationDate = String.Empty;
                }
                else
                {
                    _CarRegistrationDate = value.Value.ToString("yyyy-MM-dd");
                }
            }
        }

        [JsonProperty("hudate")]
        public string _HuDate { get; set; } = string.Empty;
        [JsonIgnore]
        public DateTime? HuDate
        {
            get
            {
                // Here hudate is date text, whereas the profile's hudate key is an integer
                // converted through DateUtils.
                if (String.IsNullOrEmpty(_HuDate) || _HuDate.Equals("0000-00-00"))
                {
                    return null;
                }
                try
                {
                    return DateTime.ParseExact(
                        _HuDate,
                        "yyyy-MM-dd",
                        System.Globalization.CultureInfo.InvariantCulture
                    );
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    _HuDate = String.Empty;
                }
                else
                {
                    _HuDate = value.Value.ToString("yyyy-MM-dd");
                }
            }
        }
        [JsonProperty("type")]
        public string CarType { get; set; } = string.Empty;

        [JsonProperty("mileage")]
        public string MileAge { get; set; } = string.Empty;

        [JsonProperty("manufacturer")]
        public string Carmanufacturer { get; set; } = string.Empty;

        [JsonProperty("model")]
        public string Carmodel { get; set; } = string.Empty;

        [JsonProperty("licenseplate")]
        public string Licenseplate { get; set; } = string.Empty;

        [JsonProperty("chassisnumber")]
        public string Chassisnumber { get; set; } = string.Empty;

        /// <summary>
        /// Kept as the integer sent; nothing here maps it to a bool.
        /// </summary>
        [JsonProperty("default")]
        public int Default { get; set; }

    }

}
