/*
 * Holds one row of effect data: a name and twelve float columns for radius, amount and duration,
 * each with four entries suffixed 0 to 3. The constructor parses each string cell with
 * float.TryParse and, when a cell fails, logs a Unity error and leaves that field at zero.
 * GetStringData reads any field back as text by a case-insensitive column identifier.
 */
namespace GoogleFu {
	using System; 
	using System.Runtime.Serialization.Formatters.Binary;
	using UnityEngine;

	/// <summary>
	/// Serializable so the public fields travel with the object through serializers that honour
	/// this attribute.
	/// </summary>
	[System.Serializable]
	public class GF_EffectsRow {
		/// <summary>
		/// Kept as the raw string passed in, with no check for null or empty.
		/// </summary>
		public string _NAME;
		/// <summary>
		/// The digit suffix is part of the column name, so RADIUS0 through RADIUS3 are four
		/// independent values with no ordering enforced between them.
		/// </summary>
		public float _RADIUS0;
		public float _RADIUS1;
		public float _RADIUS2;
		public float _RADIUS3;
		public float _AMOUNT0;
		public float _AMOUNT1;
		public float _AMOUNT2;
		public float _AMOUNT3;
		public float _DURATION0;
		public float _DURATION1;
		public float _DURATION2;
		public float _DURATION3;
		
		/// <summary>
		/// Arguments are raw cell text in the same order as the fields. All are strings, so a
		/// swapped pair compiles and is parsed into the wrong field.
		/// </summary>
		public GF_EffectsRow ( string __NAME, string __RADIUS0, string __RADIUS1, string __RADIUS2, string __RADIUS3, string __AMOUNT0, string __AMOUNT1, string __AMOUNT2, string __AMOUNT3, string __DURATION0, string __DURATION1, string __DURATION2, string __DURATION3 )
		{
			_NAME = __NAME;
			// Parsed through a local so that _RADIUS0 is written only on success and otherwise
			// stays at its default of zero.
			float RADIUS0 = 0.0f;
			if( float.TryParse( __RADIUS0, out RADIUS0) ) {
				_RADIUS0 = RADIUS0;
			} else {
				// A failed cell such as "" logs this message, leaves the field at 0, and parsing
				// continues with the next column.
				Debug.LogError("Failed To Convert RADIUS0 string: " + __RADIUS0 + " to float");	
			}
			float RADIUS1 = 0.0f;
			if( float.TryParse( __RADIUS1, out RADIUS1) ) {
				_RADIUS1 = RADIUS1;
			} else {
				Debug.LogError("Failed To Convert RADIUS1 string: " + __RADIUS1 + " to float");	
			}
			float RADIUS2 = 0.0f;
			if( float.TryParse( __RADIUS2, out RADIUS2) ) {
				_RADIUS2 = RADIUS2;
			} else {
				Debug.LogError("Failed To Convert RADIUS2 string: " + __RADIUS2 + " to float");	
			}
			float RADIUS3 = 0.0f;
			if( float.TryParse( __RADIUS3, out RADIUS3) ) {
				_RADIUS3 = RADIUS3;
			} else {
				Debug.LogError("Failed To Convert RADIUS3 string: " + __RADIUS3 + " to float");	
			}
			float AMOUNT0 = 0.0f;
			if( float.TryParse( __AMOUNT0, out AMOUNT0) ) {
				_AMOUNT0 = AMOUNT0;
			} else {
				Debug.LogError("Failed To Convert AMOUNT0 string: " + __AMOUNT0 + " to float");	
			}
			float AMOUNT1 = 0.0f;
			if( float.TryParse( __AMOUNT1, out AMOUNT1) ) {
				_AMOUNT1 = AMOUNT1;
			} else {
				Debug.LogError("Failed To Convert AMOUNT1 string: " + __AMOUNT1 + " to float");	
			}
			float AMOUNT2 = 0.0f;
			if( float.TryParse( __AMOUNT2, out AMOUNT2) ) {
				_AMOUNT2 = AMOUNT2;
			} else {
				Debug.LogError("Failed To Convert AMOUNT2 string: " + __AMOUNT2 + " to float");	
			}
			float AMOUNT3 = 0.0f;
			if( float.TryParse( __AMOUNT3, out AMOUNT3) ) {
				_AMOUNT3 = AMOUNT3;
			} else {
				Debug.LogError("Failed To Convert AMOUNT3 string: " + __AMOUNT3 + " to float");	
			}
			float DURATION0 = 0.0f;
			if( float.TryParse( __DURATION0, out DURATION0) ) {
				_DURATION0 = DURATION0;
			} else {
				Debug.LogError("Failed To Convert DURATION0 string: " + __DURATION0 + " to float");	
			}
			float DURATION1 = 0.0f;
			if( float.TryParse( __DURATION1, out DURATION1) ) {
				_DURATION1 = DURATION1;
			} else {
				Debug.LogError("Failed To Convert DURATION1 string: " + __DURATION1 + " to float");	
			}
			float DURATION2 = 0.0f;
			if( float.TryParse( __DURATION2, out DURATION2) ) {
				_DURATION2 = DURATION2;
			} else {
				Debug.LogError("Failed To Convert DURATION2 string: " + __DURATION2 + " to float");	
			}
			float DURATION3 = 0.0f;
			if( float.TryParse( __DURATION3, out DURATION3) ) {
				_DURATION3 = DURATION3;
			} else {
				Debug.LogError("Failed To Convert DURATION3 string: " + __DURATION3 + " to float");	
			}
		}

		/// <summary>
		/// Returns the named field as text, or an empty string when colID matches none of the
		/// thirteen cases.
		/// </summary>
		public string GetStringData(string colID) 
		{
			string data = string.Empty;
			// Upper-casing makes "radius0" and "RADIUS0" equivalent; a null colID throws on
			// ToUpper.
			switch(colID.ToUpper())
			{
				case "NAME":
					data = _NAME.ToString();
					break;
				case "RADIUS0":
					data = _RADIUS0.ToString();
					break;
				case "RADIUS1":
					data = _RADIUS1.ToString();
					break;
				case "RADIUS2":
					data = _RADIUS2.ToString();
					break;
				case "RADIUS3":
					data = _RADIUS3.ToString();
					break;
				case "AMOUNT0":
					data = _AMOUNT0.ToString();
					break;
				case "AMOUNT1":
					data = _AMOUNT1.ToString();
					break;
				case "AMOUNT2":
					data = _AMOUNT2.ToString();
					break;
				case "AMOUNT3":
					data = _AMOUNT3.ToString();
					break;
				case "DURATION0":
					data = _DURATION0.ToString();
					break;
				case "DURATION1":
					data = _DURATION1.ToString();
					break;
				case "DURATION2":
					data = _DURATION2.ToString();
					break;
				case "DURATION3":
					data = _DURATION3.ToString();
					break;
			}
			// Holds the empty string when no case matched, otherwise the field formatted in the
			// current culture.
			return data;
		}
	}
}
