/*
 * Holds one row of character statistics whose cells arrive as strings and are kept as typed public
 * fields. The constructor converts each cell in parameter order, parsing sixteen as float and
 * three as int. It logs a Unity error for any cell that fails to parse and leaves that field at
 * zero. GetStringData turns a field back into text, picked by a column identifier compared in
 * upper case, so a row is built once and then read by column name.
 */
namespace GoogleFu {
	using System; 
	using System.Runtime.Serialization.Formatters.Binary;
	using UnityEngine;

	/// <summary>
	/// Marked serializable so the public fields can be stored with the object by serializers that
	/// honour this attribute, such as Unity's.
	/// </summary>
	[System.Serializable]
	public class GF_CharacterStatsRow {
		/// <summary>
		/// Stored exactly as given, with no parsing or checks, so it may be null or empty.
		/// </summary>
		public string _NAME;
		public float _WALKSPEED;
		public float _DODGE;
		public float _CROWDCONTROLREDUCTION;
		public float _MAXHEALTH;
		/// <summary>
		/// Integer columns reject text with a decimal point: "12.5" fails int.TryParse, an error is
		/// logged, and _HEALTHARMOR stays 0.
		/// </summary>
		public int _HEALTHARMOR;
		public float _EFFECTIVEHEALTHARMOR;
		public float _HEALTHREGEN;
		public float _MAXSHIELDS;
		public int _SHIELDARMOR;
		public float _EFFECTIVESHIELDARMOR;
		public float _SHIELDREGEN;
		public float _SHIELDRECHARGEEFFICIENCY;
		public float _SHIELDRECHARGESPEED;
		public float _MAXENERGY;
		public float _ENERGYREGEN;
		public int _PROFICIENCY;
		public float _EXPBOOSTBONUS;
		public float _SIGHTRANGE;
		public float _AWARENESS;
		
		/// <summary>
		/// Every argument is raw cell text, and the parameter order must match the order in which
		/// the caller passes the columns. All parameters are strings, so a swapped pair still
		/// compiles and is parsed into the wrong field.
		/// </summary>
		public GF_CharacterStatsRow ( string __NAME, string __WALKSPEED, string __DODGE, string __CROWDCONTROLREDUCTION, string __MAXHEALTH, string __HEALTHARMOR, string __EFFECTIVEHEALTHARMOR, string __HEALTHREGEN, string __MAXSHIELDS, string __SHIELDARMOR, string __EFFECTIVESHIELDARMOR, string __SHIELDREGEN, string __SHIELDRECHARGEEFFICIENCY, string __SHIELDRECHARGESPEED, string __MAXENERGY, string __ENERGYREGEN, string __PROFICIENCY, string __EXPBOOSTBONUS, string __SIGHTRANGE, string __AWARENESS )
		{
			_NAME = __NAME;
			// Each column parses into its own local first, so the field is written only on success
			// and otherwise keeps its default of zero.
			float WALKSPEED = 0.0f;
			// float.TryParse with no format provider uses the current culture, so "1.5" parses as
			// 1.5 under a dot-decimal culture; a null or empty cell returns false.
			if( float.TryParse( __WALKSPEED, out WALKSPEED) ) {
				_WALKSPEED = WALKSPEED;
			} else {
				// A failed cell does not stop the constructor. For "fast" the log reads "Failed To
				// Convert WALKSPEED string: fast to float", _WALKSPEED stays 0, and DODGE is still
				// parsed next.
				Debug.LogError("Failed To Convert WALKSPEED string: " + __WALKSPEED + " to float");	
			}
			float DODGE = 0.0f;
			if( float.TryParse( __DODGE, out DODGE) ) {
				_DODGE = DODGE;
			} else {
				Debug.LogError("Failed To Convert DODGE string: " + __DODGE + " to float");	
			}
			float CROWDCONTROLREDUCTION = 0.0f;
			if( float.TryParse( __CROWDCONTROLREDUCTION, out CROWDCONTROLREDUCTION) ) {
				_CROWDCONTROLREDUCTION = CROWDCONTROLREDUCTION;
			} else {
				Debug.LogError("Failed To Convert CROWDCONTROLREDUCTION string: " + __CROWDCONTROLREDUCTION + " to float");	
			}
			float MAXHEALTH = 0.0f;
			if( float.TryParse( __MAXHEALTH, out MAXHEALTH) ) {
				_MAXHEALTH = MAXHEALTH;
			} else {
				Debug.LogError("Failed To Convert MAXHEALTH string: " + __MAXHEALTH + " to float");	
			}
			// The three int columns follow the same pattern as the floats but use int.TryParse, so
			// only whole numbers in the current culture's format succeed.
			int HEALTHARMOR = 0;
			if( int.TryParse( __HEALTHARMOR, out HEALTHARMOR) ) {
				_HEALTHARMOR = HEALTHARMOR;
			} else {
				Debug.LogError("Failed To Convert HEALTHARMOR string: " + __HEALTHARMOR + " to int");	
			}
			float EFFECTIVEHEALTHARMOR = 0.0f;
			if( float.TryParse( __EFFECTIVEHEALTHARMOR, out EFFECTIVEHEALTHARMOR) ) {
				_EFFECTIVEHEALTHARMOR = EFFECTIVEHEALTHARMOR;
			} else {
				Debug.LogError("Failed To Convert EFFECTIVEHEALTHARMOR string: " + __EFFECTIVEHEALTHARMOR + " to float");	
			}
			float HEALTHREGEN = 0.0f;
			if( float.TryParse( __HEALTHREGEN, out HEALTHREGEN) ) {
				_HEALTHREGEN = HEALTHREGEN;
			} else {
				Debug.LogError("Failed To Convert HEALTHREGEN string: " + __HEALTHREGEN + " to float");	
			}
			float MAXSHIELDS = 0.0f;
			if( float.TryParse( __MAXSHIELDS, out MAXSHIELDS) ) {
				_MAXSHIELDS = MAXSHIELDS;
			} else {
				Debug.LogError("Failed To Convert MAXSHIELDS string: " + __MAXSHIELDS + " to float");	
			}
			int SHIELDARMOR = 0;
			if( int.TryParse( __SHIELDARMOR, out SHIELDARMOR) ) {
				_SHIELDARMOR = SHIELDARMOR;
			} else {
				Debug.LogError("Failed To Convert SHIELDARMOR string: " + __SHIELDARMOR + " to int");	
			}
			float EFFECTIVESHIELDARMOR = 0.0f;
			if( float.TryParse( __EFFECTIVESHIELDARMOR, out EFFECTIVESHIELDARMOR) ) {
				_EFFECTIVESHIELDARMOR = EFFECTIVESHIELDARMOR;
			} else {
				Debug.LogError("Failed To Convert EFFECTIVESHIELDARMOR string: " + __EFFECTIVESHIELDARMOR + " to float");	
			}
			float SHIELDREGEN = 0.0f;
			if( float.TryParse( __SHIELDREGEN, out SHIELDREGEN) ) {
				_SHIELDREGEN = SHIELDREGEN;
			} else {
				Debug.LogError("Failed To Convert SHIELDREGEN string: " + __SHIELDREGEN + " to float");	
			}
			float SHIELDRECHARGEEFFICIENCY = 0.0f;
			if( float.TryParse( __SHIELDRECHARGEEFFICIENCY, out SHIELDRECHARGEEFFICIENCY) ) {
				_SHIELDRECHARGEEFFICIENCY = SHIELDRECHARGEEFFICIENCY;
			} else {
				Debug.LogError("Failed To Convert SHIELDRECHARGEEFFICIENCY string: " + __SHIELDRECHARGEEFFICIENCY + " to float");	
			}
			float SHIELDRECHARGESPEED = 0.0f;
			if( float.TryParse( __SHIELDRECHARGESPEED, out SHIELDRECHARGESPEED) ) {
				_SHIELDRECHARGESPEED = SHIELDRECHARGESPEED;
			} else {
				Debug.LogError("Failed To Convert SHIELDRECHARGESPEED string: " + __SHIELDRECHARGESPEED + " to float");	
			}
			float MAXENERGY = 0.0f;
			if( float.TryParse( __MAXENERGY, out MAXENERGY) ) {
				_MAXENERGY = MAXENERGY;
			} else {
				Debug.LogError("Failed To Convert MAXENERGY string: " + __MAXENERGY + " to float");	
			}
			float ENERGYREGEN = 0.0f;
			if( float.TryParse( __ENERGYREGEN, out ENERGYREGEN) ) {
				_ENERGYREGEN = ENERGYREGEN;
			} else {
				Debug.LogError("Failed To Convert ENERGYREGEN string: " + __ENERGYREGEN + " to float");	
			}
			int PROFICIENCY = 0;
			if( int.TryParse( __PROFICIENCY, out PROFICIENCY) ) {
				_PROFICIENCY = PROFICIENCY;
			} else {
				Debug.LogError("Failed To Convert PROFICIENCY string: " + __PROFICIENCY + " to int");	
			}
			float EXPBOOSTBONUS = 0.0f;
			if( float.TryParse( __EXPBOOSTBONUS, out EXPBOOSTBONUS) ) {
				_EXPBOOSTBONUS = EXPBOOSTBONUS;
			} else {
				Debug.LogError("Failed To Convert EXPBOOSTBONUS string: " + __EXPBOOSTBONUS + " to float");	
			}
			float SIGHTRANGE = 0.0f;
			if( float.TryParse( __SIGHTRANGE, out SIGHTRANGE) ) {
				_SIGHTRANGE = SIGHTRANGE;
			} else {
				Debug.LogError("Failed To Convert SIGHTRANGE string: " + __SIGHTRANGE + " to float");	
			}
			float AWARENESS = 0.0f;
			if( float.TryParse( __AWARENESS, out AWARENESS) ) {
				_AWARENESS = AWARENESS;
			} else {
				Debug.LogError("Failed To Convert AWARENESS string: " + __AWARENESS + " to float");	
			}
		}

		/// <summary>
		/// Returns the named field as text, or an empty string when colID matches none of the
		/// twenty cases.
		/// </summary>
		public string GetStringData(string colID) 
		{
			string data = string.Empty;
			// Upper-casing makes the match case-insensitive, so "walkSpeed" and "WALKSPEED" select
			// the same field; a null colID throws here.
			switch(colID.ToUpper())
			{
				case "NAME":
					// If the constructor was given a null name, this lookup throws rather than
					// returning an empty string.
					data = _NAME.ToString();
					break;
				case "WALKSPEED":
					// Numbers are formatted with the current culture, the same one the constructor
					// parsed with, so 2.5 comes back as "2.5" under a dot-decimal culture.
					data = _WALKSPEED.ToString();
					break;
				case "DODGE":
					data = _DODGE.ToString();
					break;
				case "CROWDCONTROLREDUCTION":
					data = _CROWDCONTROLREDUCTION.ToString();
					break;
				case "MAXHEALTH":
					data = _MAXHEALTH.ToString();
					break;
				case "HEALTHARMOR":
					// Int fields format without a fractional part, so a stored 12 returns "12".
					data = _HEALTHARMOR.ToString();
					break;
				case "EFFECTIVEHEALTHARMOR":
					data = _EFFECTIVEHEALTHARMOR.ToString();
					break;
				case "HEALTHREGEN":
					data = _HEALTHREGEN.ToString();
					break;
				case "MAXSHIELDS":
					data = _MAXSHIELDS.ToString();
					break;
				case "SHIELDARMOR":
					data = _SHIELDARMOR.ToString();
					break;
				case "EFFECTIVESHIELDARMOR":
					data = _EFFECTIVESHIELDARMOR.ToString();
					break;
				case "SHIELDREGEN":
					data = _SHIELDREGEN.ToString();
					break;
				case "SHIELDRECHARGEEFFICIENCY":
					data = _SHIELDRECHARGEEFFICIENCY.ToString();
					break;
				case "SHIELDRECHARGESPEED":
					data = _SHIELDRECHARGESPEED.ToString();
					break;
				case "MAXENERGY":
					data = _MAXENERGY.ToString();
					break;
				case "ENERGYREGEN":
					data = _ENERGYREGEN.ToString();
					break;
				case "PROFICIENCY":
					data = _PROFICIENCY.ToString();
					break;
				case "EXPBOOSTBONUS":
					data = _EXPBOOSTBONUS.ToString();
					break;
				case "SIGHTRANGE":
					data = _SIGHTRANGE.ToString();
					break;
				case "AWARENESS":
					data = _AWARENESS.ToString();
					break;
			}
			// Unmatched identifiers fall through the switch and return the initial empty string,
			// the same result as an empty name.
			return data;
		}
	}
}
