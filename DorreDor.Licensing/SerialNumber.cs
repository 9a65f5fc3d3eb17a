/*
 * Builds and reads dash-separated license keys that pack a feature level, user count and expiry
 * date into characters of a 31-symbol alphabet. Reading Value generates a key from the current
 * properties while none is held; assigning Value stores the string and parses it back into those
 * properties. Both directions share one layout: feature and checksum at offsets 0-1, users at 3,
 * expiry days at 12-13, and from 15 either four digits (first release) or a version mark plus
 * feature pair (second release). ConvertNumberToString and ConvertStringToNumber are the paired
 * base-31 codecs.
 */
using System;

namespace DorreDor.Licensing
{
	public class SerialNumber
	{
		/// <summary>
		/// The feature digit and its partner digit must sum to this, or ExtractFeature ignores the
		/// pair.
		/// </summary>
		private const int FEATURE_CHECKSUM = 25;
		/// <summary>
		/// An expiry equal to this date means no expiry; it encodes as "FF", which decodes to zero
		/// days.
		/// </summary>
		private DateTime BASE_DATE = new DateTime(2007,06,01);
		private string _serialNumber = "";
		/// <summary>
		/// Because this defaults to Release2_100, a newly constructed instance generates the second
		/// layout.
		/// </summary>
		private SerialNumberVersion _version = SerialNumberVersion.Release2_100;
		private DateTime _expiryDate;
		private int	_numberOfUsers = 1;
		private int	_daysToExpiry;
		private Features	_productFeature = Features.Lite;

		private Random _randomGenerator = new Random();
		// we do not allow 0,O,l,I
		private char [] _characterSet = new char [] {'F','4','D','Y','Z','3','G','W','V','U','X','5','6','9',
													 'A','B','C','1','2','E','M','N','7','8','P','R','J','K','L','S','T'};

		public SerialNumber()
		{
			_expiryDate = BASE_DATE;
		}

		public SerialNumber(string serialNumber)
		{
			_expiryDate = BASE_DATE;
			// Upper-casing matters because ConvertStringToNumber looks up each character in the
			// upper-case alphabet.
			this.Value = serialNumber.ToUpper();
		}
		
		public string Value
		{
			get
			{
				// Generation only runs while _serialNumber is empty, so a parsed or already
				// generated key is returned unchanged even if properties change later.
				if (_version == SerialNumberVersion.Release1_100)
					GenerateSerialNumberV1();
				else
					GenerateSerialNumberV2();
				return _serialNumber;
			}
			set
			{
				_serialNumber = value;
				ParseSerialNumber();
			}
		}

		public Features ProductFeature
		{
			get
			{
				return _productFeature;
			}
			set
			{
				_productFeature = value;
			}
		}

		public DateTime ExpiryDate
		{
			get
			{
				return _expiryDate;
			}
			set
			{
				_expiryDate = value;
			}
		}

		public int NumberOfUsers
		{
			get
			{
				return _numberOfUsers;
			}
			set
			{
				_numberOfUsers = value;
			}
		}

		public bool HasExpired
		{
			get
			{
				TimeSpan expiryTimeSpan = _expiryDate.Subtract(DateTime.Now);
				// TimeSpan.Days truncates toward zero: 10 hours past expiry gives 0 (not expired),
				// 30 hours past gives -1 (expired).
				if (_expiryDate.Date == BASE_DATE.Date)
					return false;
				else if (expiryTimeSpan.Days < 0)
					return true;
				else
					return false;
			}
		}

		public bool ContainsExpiryDate
		{
			get
			{
				if (_expiryDate.Date == BASE_DATE.Date)
					return false;
				else
					return true;
			}
			
			// The assigned value is ignored; any assignment clears the expiry by resetting it to
			// BASE_DATE.
			set
			{
				_expiryDate = BASE_DATE.Date;
			}
		}

		/// <summary>
		/// Set only when a key is parsed, against the clock at that moment, and not recomputed on
		/// read.
		/// </summary>
		public int DaysToExpire
		{
			get
			{
				return _daysToExpiry;
			}
		}
		
		private void ParseSerialNumber()
		{
			ExtractVersion();

			// First-release keys carry no feature field and are treated as Professional.
			if (_version == SerialNumberVersion.Release1_100)
			{
				ExtractExpiryDateV1();
				ExtractNumberOfUsersV1();
				_productFeature = Features.Professional;
			}
			else
			{
				ExtractExpiryDateV1();
				ExtractNumberOfUsersV1();
				ExtractFeature();
			}
		}
		
		private void ExtractVersion()
		{
			// The first layout puts four validation digits here, so TryParse succeeds; the second
			// puts the letter version mark at 15, so it fails.
			string strVersion = _serialNumber.Substring(15,4);
			int versionId = 0;
			if (int.TryParse(strVersion,out versionId))
				_version = SerialNumberVersion.Release1_100;
			else
				_version = SerialNumberVersion.Release2_100;
		}

		private void ExtractExpiryDateV1()
		{
			string encodedString = _serialNumber.Substring(12,2);
			int  expiryDateIntValue = ConvertStringToNumber(encodedString);
			// Two characters count days from BASE_DATE, e.g. "YW" is 3*31+7 = 100 days.
			_expiryDate = BASE_DATE.AddDays((double) expiryDateIntValue);
			TimeSpan expiryTimeSpan = _expiryDate.Subtract(System.DateTime.Now);
			_daysToExpiry  = expiryTimeSpan.Days;
		}

		private void ExtractNumberOfUsersV1()
		{
			string encodedString = _serialNumber.Substring(3,1);
			_numberOfUsers = ConvertStringToNumber(encodedString);
			if (_numberOfUsers > 30)
				_numberOfUsers = 1;
		}

		private void ExtractFeature()
		{
			string encodedString1 = _serialNumber.Substring(17,1);
			string encodedString2 = _serialNumber.Substring(18,1);
			int featureId = ConvertStringToNumber(encodedString1);
			int checkSumValue = ConvertStringToNumber(encodedString2);
			// On mismatch the feature keeps its prior value, Lite by default.
			if (FEATURE_CHECKSUM == (checkSumValue + featureId))
				_productFeature = (Features)featureId;
		}

		/// <summary>
		/// Ending with a second validation group leaves offsets 15-18 all digits, which
		/// ExtractVersion reads as Release1_100.
		/// </summary>
		private void GenerateSerialNumberV1()
		{
			if (_serialNumber =="")
			{
				// add the product feature, a random character and number of users 
				_serialNumber += GenerateProductFeature() + GenerateRandomString(1) + GenerateNumberOfUsers();
				// add a validation
				_serialNumber += "-" + GenerateValidation();
				// add the date 
				_serialNumber += "-" + GenerateRandomString(2) + GenerateDateRange();
				// add a validation
				_serialNumber += "-" + GenerateValidation();
			}
		}

		/// <summary>
		/// The final group places the feature pair at offsets 17-18, where ExtractFeature reads it.
		/// </summary>
		private void GenerateSerialNumberV2()
		{
			if (_serialNumber =="")
			{
				// add the product feature, a random character and number of users 
				_serialNumber += GenerateProductFeature() + GenerateRandomString(1) + GenerateNumberOfUsers();
				// add a validation
				_serialNumber += "-" + GenerateValidation();
				// add the date 
				_serialNumber += "-" + GenerateRandomString(2) + GenerateDateRange();
				// add the version 
				_serialNumber += "-" + GenerateVersion() + GenerateRandomString(1) + GenerateProductFeature();
			}
		}

		private string GenerateProductFeature()
		{
			int featureValue = (int)_productFeature;

			string encodedString = ConvertNumberToString(featureValue);
			encodedString += ConvertNumberToString(FEATURE_CHECKSUM - featureValue);

			return encodedString;
		}

		private string GenerateValidation()
		{
			// Next(1,9) yields 1-8, and the check digit is 7 minus the sum mod 7, so 1-7; e.g.
			// 2,5,6 sums to 13, remainder 6, giving "2561".
			int number1 = _randomGenerator.Next(1,9);
			int number2 = _randomGenerator.Next(1,9);
			int number3 = _randomGenerator.Next(1,9);
			int rem;
			int totalValue = number1 + number2 + number3;
			Math.DivRem(totalValue,7,out rem);
			int chechSumNumber = 7 - rem;
			return number1.ToString() + number2.ToString() + number3.ToString() + chechSumNumber.ToString();
		}

		private string GenerateDateRange()
		{
			string encodedString = "";
			// Day counts from 31 to 960 encode to two characters, filling offsets 12-13.
			if (_expiryDate.Date != BASE_DATE.Date)
			{
				TimeSpan expiryTimeSpan = _expiryDate.Subtract(BASE_DATE);
				encodedString = ConvertNumberToString((int) expiryTimeSpan.TotalDays);
			}
			else
				encodedString = "FF";
			
			return encodedString;
		}

		private string GenerateNumberOfUsers()
		{
			string encodedString = "";
			encodedString = ConvertNumberToString(_numberOfUsers);
			return encodedString;
		}

		private string GenerateVersion()
		{
			string encodedString = "";
			encodedString = ConvertNumberToString((int)_version);
			return encodedString;
		}

		/// <summary>
		/// Values below 31 map to one character; for 31-960 the loop appends the quotient digit,
		/// then the remainder on the next pass, e.g. 40 is 1 rem 9, giving "4U".
		/// </summary>
		private string ConvertNumberToString(int number)
		{
			int remainder;
			string encodedString = "";
			string encodedDelimiter = "";
			if (number < _characterSet.Length)
			{
				encodedString = Convert.ToString(_characterSet[number]);
			}
			while (number > 0)
			{
				number = (int) Math.DivRem(number,_characterSet.Length,out remainder); 
				if (number == 0)
					encodedString += encodedDelimiter;
				else
				{
					encodedString += _characterSet[number];
					encodedDelimiter = Convert.ToString(_characterSet[remainder]);
				}
			}
			return encodedString;
		}

		/// <summary>
		/// Treats characters as base-31 digits, most significant first: "4U" is 1*31+9 = 40 and
		/// "FF" is 0.
		/// </summary>
		private int ConvertStringToNumber(string encodedNumber)
		{
			string  alphabetString = new string(_characterSet);
			char [] stringArray = encodedNumber.ToCharArray();

			int intAlphaMetValue=0;
			int intValue;
			double index = Convert.ToDouble(stringArray.Length-1);

			for(int i = 0; i < stringArray.Length ; i++)
			{
				intValue = alphabetString.IndexOf(stringArray[i]);
				intAlphaMetValue = intAlphaMetValue + (int) (intValue * Math.Pow(_characterSet.Length,index));
				index --;
			}

			return intAlphaMetValue;
		}

		private string GenerateRandomString(int length)
		{
			string randomString = "";
			for (int i = 0; i < length ; i++)
			{
				// Next(1,31) gives 1-30, so each random character is one symbol and never 'F'.
				randomString += ConvertNumberToString(_randomGenerator.Next(1,_characterSet.Length));
			}
			return randomString;
		}

	}

	public enum SerialNumberVersion
	{
		Release1_100  = 1,
		Release2_100 = 2,
	}

	/// <summary>
	/// These values are the feature digits: Lite encodes as "4P" (1 and 24), Professional as "D8"
	/// (2 and 23).
	/// </summary>
	public enum Features
	{
		Lite  = 1,
		Professional = 2
	}
}
