#region Model

// THIS FILE IS AUTO GENERATED, ANY CHANGES WILL BE IGNORED, AND OVERWRITTEN

using System.Collections.Generic;
using System;
using GoogleFu;
using UnityEngine;

namespace GoogleFu {
		// Row
	[Serializable]
		public class GF_TooltipsRow{
		
	private static Dictionary<string, int> _columnsByName;
		/// <summary>
		/// Every cell arrives as a string; the text columns are stored as given, while COLOR and
		/// SHEET are parsed as integers.
		/// </summary>
		public GF_TooltipsRow (string __NAME, string __ENGLISH, string __COLOR, string __SHEET, string __KEY, string __COLUMNSTART, string __FORMATTING){
			_NAME = __NAME;
_ENGLISH = __ENGLISH;
int _COLORConverted;if (int.TryParse(__COLOR, out _COLORConverted)){
	_COLOR = _COLORConverted;
} else{
	// If a parse fails, for example COLOR "red", the error is logged and _COLOR keeps its default
	// of 0, so construction still completes.
	UnityEngine.Debug.LogError("Failed To Convert COLOR string: " + __COLOR + " to int");
}
int _SHEETConverted;if (int.TryParse(__SHEET, out _SHEETConverted)){
	_SHEET = _SHEETConverted;
} else{
	UnityEngine.Debug.LogError("Failed To Convert SHEET string: " + __SHEET + " to int");
}
_KEY = __KEY;
_COLUMNSTART = __COLUMNSTART;
_FORMATTING = __FORMATTING;
			
		}
		public string _NAME;
public string _ENGLISH;
public int _COLOR;
public int _SHEET;
public string _KEY;
public string _COLUMNSTART;
public string _FORMATTING;



/// <summary>
/// Reads one column back as text by its header name, reversing the constructor's parsing; a COLOR
/// stored as 5 comes back as "5".
/// </summary>
public string GetStringData(string colID)
			{
				
		string val=string.Empty;
		// Upper-casing makes the lookup case-insensitive, so "color" and "Color" both reach the
		// COLOR case.
		switch (colID.ToUpper())
		{
		case "NAME":
		val=_NAME.ToString();
		break;
case "ENGLISH":
		val=_ENGLISH.ToString();
		break;
case "COLOR":
		val=_COLOR.ToString();
		break;
case "SHEET":
		val=_SHEET.ToString();
		break;
case "KEY":
		val=_KEY.ToString();
		break;
case "COLUMNSTART":
		val=_COLUMNSTART.ToString();
		break;
case "FORMATTING":
		val=_FORMATTING.ToString();
		break;
		}
		
		// A name that matches no case falls through and returns the empty string rather than
		// throwing.
		return val;
	
			}

}

}

#endregion
