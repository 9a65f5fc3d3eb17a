/*
 * Static text formatting helpers. They turn strings, decimals or floats into currency and
 * percentage text, render dates and times in a clock style chosen by a process-wide static flag,
 * and recapitalise text by sentence or by word. Use24HourClock is shared state: DateFormat, both
 * FormatDateForDisplay overloads and FormatTimeForDisplay read it, so setting it changes every
 * later call. String inputs are parsed by Utilities.DecimalFromString, and an InvalidCastException
 * during formatting yields an empty string. The casing methods split text into pieces at
 * punctuation or spaces and capitalise the first letter of each piece.
 */
#region System
using System;
using System.Text;
using System.Security.Permissions;
using System.Globalization;
#endregion
namespace DorreDor.Library
{
	/// <summary>
	/// Callers linking to this class and any derived class must hold full trust under code access
	/// security.
	/// </summary>
	[PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust")] 
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class Format
    {
        private static bool _use24HourClock=true;

        #region Constants	
        private const string DEFAULT_VALUE = "0";
        /// <summary>
        /// The "c" specifier uses the current culture's currency symbol and decimal places.
        /// </summary>
        private const string CURRENCY_FORMAT = "c";
        /// <summary>
        /// This pattern does not multiply by 100, unlike the "P" specifier, so 12.5 becomes
        /// "12.50%".
        /// </summary>
        private const string PERCENTAGE_FORMAT = "0.00";

        /// <summary>
        /// For 14:30 the 24-hour pattern ends "14:30", and the 12-hour pattern ends "2:30PM".
        /// </summary>
        private const string DATE_FORMAT_24 = "dd MMM yyyy HH:mm";
        private const string DATE_FORMAT_12 = "dd MMM yyyy h:mmtt";
        private const string DATE_FORMAT_SHORT = "dd MMM yyyy";
        
        private const string TIME_12HOUR = "h:mmtt";
        private const string TIME_24HOUR = "HH:mm";
        /// <summary>
        /// These are matched as plain substrings by FormatDateForDisplay(DateTime, string), so the
        /// same letters inside literal text are replaced too.
        /// </summary>
        private const string TIME_HOUR_12 = "hh";
        private const string TIME_HOUR_24 = "HH";
        private const string TIME_AMPM = "tt";
        #endregion

        #region Constructor
        private Format()
        {
            //No instances
        }
        #endregion

        #region Properties
        public static bool Use24HourClock
        {
            get{return _use24HourClock;}
            set{_use24HourClock = value;}
        }
        #endregion

        #region Currency Formatting
		public static string FormatCurrency(string rawCurrency)
        {
            string currencyToFormat = String.Empty;

            try
            {
				// Null and empty both become "0", giving a zero amount in the current culture's
				// currency style.
				if (String.IsNullOrEmpty(rawCurrency)) rawCurrency = DEFAULT_VALUE;
				
				currencyToFormat = Utilities.DecimalFromString(rawCurrency).ToString(CURRENCY_FORMAT);
            }
            catch (InvalidCastException)
            {
                currencyToFormat = String.Empty;
            }

            return currencyToFormat;
        }

        public static string FormatCurrency(decimal rawCurrency)
        {
            string currencyToFormat = String.Empty;

            try
            {
                currencyToFormat = rawCurrency.ToString(CURRENCY_FORMAT);
            }
            catch (InvalidCastException)
            {
                currencyToFormat = String.Empty;
            }
            return currencyToFormat;
        }

        public static string FormatCurrency(float rawCurrency)
        {
            string currencyToFormat = String.Empty;

            try
            {
                currencyToFormat = rawCurrency.ToString(CURRENCY_FORMAT);
            }
            catch (InvalidCastException)
            {
                currencyToFormat = String.Empty;
            }
            return currencyToFormat;
        }
        #endregion

        #region Percentage Formatting
        public static string FormatPercentage(float rawPercentage)
        {
            string percentageToFormat = String.Empty;

            try
            {
                // A new NumberFormatInfo is culture-independent, so the symbol is always "%". The
                // number itself still uses the current culture's decimal separator.
                NumberFormatInfo nfi = new NumberFormatInfo();
                percentageToFormat = rawPercentage.ToString(PERCENTAGE_FORMAT) + nfi.PercentSymbol;
            }
            catch (InvalidCastException)
            {
                percentageToFormat = String.Empty;
            }
            return percentageToFormat;
        }

        public static string FormatPercentage(decimal rawPercentage)
        {
            string percentageToFormat = String.Empty;

            try
            {
                NumberFormatInfo nfi = new NumberFormatInfo();
                percentageToFormat = rawPercentage.ToString(PERCENTAGE_FORMAT) + nfi.PercentSymbol;
            }
            catch (InvalidCastException)
            {
                percentageToFormat = String.Empty;
            }
            return percentageToFormat;
            
        }

        public static string FormatPercentage(string rawPercentage)
        {
            // Null is rejected here, unlike FormatCurrency(string), so the substitution below only
            // ever applies to an empty string.
            if (rawPercentage==null) throw new System.ArgumentNullException();
			
			string percentageToFormat = String.Empty;

            try
            {
				if (String.IsNullOrEmpty(rawPercentage)) rawPercentage = DEFAULT_VALUE;
				
				decimal percentage = Utilities.DecimalFromString(rawPercentage);
                
				NumberFormatInfo nfi = new NumberFormatInfo();
                percentageToFormat = percentage.ToString(PERCENTAGE_FORMAT) + nfi.PercentSymbol;
            }
            catch (InvalidCastException)
            {
                percentageToFormat = String.Empty;
            }
            return percentageToFormat;
        }
        #endregion

        #region Date/Time Formatting
        public static string DateFormat()
        {
            if(_use24HourClock) return DATE_FORMAT_24;
            else return DATE_FORMAT_12;
        }

        public static string FormatDateForDisplay(DateTime dateTimeToFormat)
        {
            string dateTimeToDisplay = String.Empty;

			// A year of 1900 is treated as "no date" and shows as empty.
			if (dateTimeToFormat.Year == 1900) return String.Empty;

			// Times of exactly 00:00 or 23:59 are shown date-only, for example a day's start or
			// end bound.
			if ((dateTimeToFormat.Hour==0 && dateTimeToFormat.Minute==0)
				|| (dateTimeToFormat.Hour==23 && dateTimeToFormat.Minute==59))
			{
				dateTimeToDisplay = dateTimeToFormat.ToString(DATE_FORMAT_SHORT);
			}
			else
			{
				dateTimeToDisplay = dateTimeToFormat.ToString(Format.DateFormat());
			}
            return dateTimeToDisplay;
        }

        public static string FormatDateForDisplay(DateTime dateTimeToFormat, string format)
        {
            if (dateTimeToFormat.Year == 1900) return String.Empty;

            // In 24-hour mode "hh" becomes "HH" and "tt" is deleted, so "dd MMM yyyy hh:mm tt"
            // becomes "dd MMM yyyy HH:mm " with a trailing space. A single "h" is left unchanged.
            if (_use24HourClock)
            {
                format = format.Replace(Format.TIME_HOUR_12, Format.TIME_HOUR_24);
                format = format.Replace(Format.TIME_AMPM, String.Empty);
            }
            else
            {
                // Only the exact text "HH:mm" is switched to 12-hour form. A lone "HH" stays
                // 24-hour.
                format = format.Replace(Format.TIME_24HOUR, Format.TIME_12HOUR);
            }
            return dateTimeToFormat.ToString(format);
        }

        public static string FormatTimeForDisplay(DateTime dateTimeToFormat)
        {
            string timeToDisplay = String.Empty;
            if(_use24HourClock)
                timeToDisplay = dateTimeToFormat.ToString(Format.TIME_24HOUR);
            else
                timeToDisplay = dateTimeToFormat.ToString(Format.TIME_12HOUR);
            // This turns "2:30PM" into "2:30pm". The 24-hour output has no letters, so it is
            // unchanged.
            timeToDisplay = timeToDisplay.ToLower();
            return timeToDisplay;
        }
        #endregion
        
		#region Sentence Casing
		/// <summary>
		/// A null text throws at ToLower. The whole text is lowercased first, so "HELLO WORLD. BYE"
		/// splits into "hello world." and " bye", giving "Hello world. Bye".
		/// </summary>
		public static string ToSentenceCase(string text)
		{
			string textToConvertToSentenceCase = text.ToLower();
			StringBuilder sentenceCasedString = new StringBuilder("");
			while (textToConvertToSentenceCase.Length > 0)
			{
				string[]  splitString =  SplitAtFirstSentence(textToConvertToSentenceCase);
				textToConvertToSentenceCase = splitString[1];
				
				// An empty first piece means no terminator remains, or the remainder starts with
				// one. The rest is then capitalised as one piece, so in "hi.. there" the text
				// after the second dot stays lowercase.
				if (splitString[0].Length > 0)
				{
					sentenceCasedString.Append(CapitaliseSentence(splitString[0])); 
				}
				else
				{
					sentenceCasedString.Append(CapitaliseSentence(splitString[1])); 
					textToConvertToSentenceCase = "";
				}
			}
			return sentenceCasedString.ToString() ;
		}
        /// <summary>
        /// Leading spaces are kept, but after them TrimStart also drops any other leading
        /// whitespace such as a newline. The first remaining character is uppercased.
        /// </summary>
        private static string  CapitaliseSentence(string sentence)
		{
			StringBuilder capitalisedSentence = new StringBuilder("");
			while (sentence.Length > 0 && sentence[0] == ' ')
			{
				sentence = sentence.Remove(0,1);
				capitalisedSentence.Append(" "); 
			}
			if (sentence.TrimStart().Length > 0)
			{
				capitalisedSentence.Append(sentence.TrimStart().Substring(0,1).ToUpper());
				capitalisedSentence.Append(sentence.TrimStart().Substring(1,sentence.TrimStart().Length - 1));
			}
			return capitalisedSentence.ToString();
		}
		private static string[] SplitAtFirstSentence(string text)
		{
			// Adding 1 keeps the terminator with the first piece. When none is found, -1 becomes
			// 0.
			int splitIndex = text.IndexOfAny(new char[] {'.', ':', '\n', '\r', '!', '?'}) + 1;
			
			// A terminator at position 0 is treated the same as none found, so the caller takes
			// the whole text as its final piece.
			if (splitIndex == 1) 
			{
				splitIndex = 0;
			}
			
			string[] splitText = {text.Substring(0, splitIndex) , text.Substring(splitIndex, text.Length - splitIndex)};
			return  splitText;
		}
		private static string[] SplitAtFirstWord(string text)
		{
			// Each word piece keeps its trailing space, so the output keeps the input's spacing.
			int splitIndex = text.IndexOfAny(" " .ToCharArray()) + 1;
			
			if (splitIndex == 1) 
			{
				splitIndex = 0;
			}
			
			string[] splitText = {text.Substring(0, splitIndex) , text.Substring(splitIndex, text.Length - splitIndex)};
			return  splitText;
		}
		#endregion

        #region CamelCaseCasing

        /// <summary>
        /// "hello big world" splits into "hello ", "big " and "world" and becomes "Hello Big
        /// World". The spaces are kept, not removed.
        /// </summary>
        public static string ToCamelCase(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;

            string textToConvertToCamelCase = text.ToLower();
            StringBuilder camelCasedString = new StringBuilder("");
            while (textToConvertToCamelCase.Length > 0)
            {
                string[] splitString = SplitAtFirstWord(textToConvertToCamelCase);
                textToConvertToCamelCase = splitString[1];

                if (splitString[0].Length > 0)
                {
                    camelCasedString.Append(CapitaliseSentence(splitString[0]));
                }
                else
                {
                    camelCasedString.Append(CapitaliseSentence(splitString[1]));
                    textToConvertToCamelCase = string.Empty;
                }
            }
            return camelCasedString.ToString();
        }
        #endregion
    }
    
}
