/*
 * Holds one parsed row of a tutorial lesson table. The constructor takes every cell as a raw
 * string: it trims text cells, splits pipe-delimited cells into string lists, and parses flag and
 * integer cells, logging an error and keeping the field's default when parsing fails.
 * GetStringDataByIndex, the indexer, GetStringData and ToString turn the fields back into strings,
 * rejoining lists with "|". Column positions 0 to 12 follow the field declaration order, and the
 * __ID argument is not stored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Google2u
{
	[Serializable]
	public class TutorialBasicLessonRow : IGoogle2uRow
	{

		// Google Refrence 0 - Type
		public string _Type;
		// Google Refrence 1 - Commentary
		public string _Commentary;
		/// <summary>
		/// Has no "Google Refrence" number of its own, yet it takes position 2 in
		/// GetStringDataByIndex, so every later field's index there is one more than its reference
		/// number (Choice is reference 2 but index 3).
		/// </summary>
		public List<string> _Commentary_VO_ID = new List<string>();
		// Google Refrence 2 - Choice
		public string _Choice;
		// Google Refrence 3 - Atom
		public List<string> _Atom = new List<string>();
		// Google Refrence 4 - Cloud
		public List<string> _Cloud = new List<string>();
		// Google Refrence 5 - HandLeft
		public List<string> _HandLeft = new List<string>();
		// Google Refrence 6 - HandRight
		public List<string> _HandRight = new List<string>();
		// Google Refrence 7 - EnableHand
		public bool _EnableHand;
		// Google Refrence 8 - EnableTea
		public bool _EnableTea;
		// Google Refrence 9 - EnableFinish
		public bool _EnableFinish;
		// Google Refrence 10 - PlayerToStartIndex
		public int _PlayerToStartIndex;
		// Google Refrence 11 - AIStrategy
		public string _AIStrategy;

		/// <summary>
		/// The text and list arguments must be non-null, because Trim and Split are called on them
		/// directly; the flag and integer arguments go through TryParse, which just fails on null.
		/// </summary>
		public TutorialBasicLessonRow(
		
			string __ID,
			string __Type,
			string __Commentary,
			string __Commentary_VO_ID,
			string __Choice,
			string __Atom,
			string __Cloud,
			string __HandLeft,
			string __HandRight,
			string __EnableHand,
			string __EnableTea,
			string __EnableFinish,
			string __PlayerToStartIndex,
			string __AIStrategy
		) {
			// Copy Values to Row
			_Type = __Type.Trim();
			_Commentary = __Commentary.Trim();
			// Example: "a| b||c " splits into "a", " b" and "c " (the empty entry between the two
			// pipes is dropped), and these are trimmed to a, b and c. A whitespace-only entry such
			// as " " is not dropped by RemoveEmptyEntries, so it ends up as an empty string in the
			// list.
			string[] Commentary_VO_ID_nameArr = __Commentary_VO_ID.Split("|".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
			for( int i=0; i < Commentary_VO_ID_nameArr.Length; ++i )
				_Commentary_VO_ID.Add( Commentary_VO_ID_nameArr[i].Trim() );
			_Choice = __Choice.Trim();
			string[] Atom_nameArr = __Atom.Split("|".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
			for( int i=0; i < Atom_nameArr.Length; ++i )
				_Atom.Add( Atom_nameArr[i].Trim() );
			string[] Cloud_nameArr = __Cloud.Split("|".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
			for( int i=0; i < Cloud_nameArr.Length; ++i )
				_Cloud.Add( Cloud_nameArr[i].Trim() );
			string[] HandLeft_nameArr = __HandLeft.Split("|".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
			for( int i=0; i < HandLeft_nameArr.Length; ++i )
				_HandLeft.Add( HandLeft_nameArr[i].Trim() );
			string[] HandRight_nameArr = __HandRight.Split("|".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
			for( int i=0; i < HandRight_nameArr.Length; ++i )
				_HandRight.Add( HandRight_nameArr[i].Trim() );
			bool EnableHand_tryVal;
			// bool.TryParse accepts "true" or "false" in any letter case. On failure the field
			// stays false, and only an error is logged, so construction carries on.
			if( bool.TryParse( __EnableHand, out EnableHand_tryVal ) )
				_EnableHand = EnableHand_tryVal;
			else
				UnityEngine.Debug.LogError("Failed To Convert _EnableHand string: " + __EnableHand + " to bool");
			bool EnableTea_tryVal;
			if( bool.TryParse( __EnableTea, out EnableTea_tryVal ) )
				_EnableTea = EnableTea_tryVal;
			else
				UnityEngine.Debug.LogError("Failed To Convert _EnableTea string: " + __EnableTea + " to bool");
			bool EnableFinish_tryVal;
			if( bool.TryParse( __EnableFinish, out EnableFinish_tryVal ) )
				_EnableFinish = EnableFinish_tryVal;
			else
				UnityEngine.Debug.LogError("Failed To Convert _EnableFinish string: " + __EnableFinish + " to bool");
			int PlayerToStartIndex_tryVal;
			// NumberStyles.Any with the invariant culture allows signs, surrounding spaces,
			// thousands separators and a zero fraction, so "1,000" gives 1000 and "2.0" gives 2,
			// while "1.5" fails. On failure the field stays 0.
			if( int.TryParse( __PlayerToStartIndex, NumberStyles.Any, CultureInfo.InvariantCulture, out PlayerToStartIndex_tryVal ) )
				_PlayerToStartIndex = PlayerToStartIndex_tryVal;
			else
				UnityEngine.Debug.LogError("Failed To Convert _PlayerToStartIndex string: " + __PlayerToStartIndex + " to int");
			_AIStrategy = __AIStrategy.Trim();

		}
		
		/// <summary>
		/// Must equal the number of cases in GetStringDataByIndex (0 to 12), so both need to change
		/// together when a column is added.
		/// </summary>
		public int Length {
			get {
				return 13;
			}
		}
		public string this [int i] {
			get {
				return GetStringDataByIndex( i );
			}
		}

		private static Dictionary<string, int> _ColNameToIntDict = null; 
		/// <summary>
		/// An index outside 0 to 12 returns an empty string rather than throwing. Lists are
		/// rejoined with "|", so the result can differ from the original cell: "a| b||c " comes
		/// back as "a|b|c".
		/// </summary>
		public string GetStringDataByIndex( int index ) {
			string retStr = string.Empty;
			switch( index ) {
				case 0:
				retStr = _Type.ToString();
				break;
				case 1:
				retStr = _Commentary.ToString();
				break;
				case 2:
				retStr = string.Join("|", _Commentary_VO_ID.ToArray());
				break;
				case 3:
				retStr = _Choice.ToString();
				break;
				case 4:
				retStr = string.Join("|", _Atom.ToArray());
				break;
				case 5:
				retStr = string.Join("|", _Cloud.ToArray());
				break;
				case 6:
				retStr = string.Join("|", _HandLeft.ToArray());
				break;
				case 7:
				retStr = string.Join("|", _HandRight.ToArray());
				break;
				case 8:
				// bool.ToString produces "True" or "False" with a capital first letter, not the
				// lower-case form the cell may have held.
				retStr = _EnableHand.ToString();
				break;
				case 9:
				retStr = _EnableTea.ToString();
				break;
				case 10:
				retStr = _EnableFinish.ToString();
				break;
				case 11:
				retStr = _PlayerToStartIndex.ToString();
				break;
				case 12:
				retStr = _AIStrategy.ToString();
				break;
			}
			return retStr;
		}
		/// <summary>
		/// Column names are matched exactly and case-sensitively; any unknown name yields an empty
		/// string.
		/// </summary>
		public string GetStringData( string colID ) {
			string retStr = string.Empty;
			switch( colID ) {
				case "Type":
				retStr = _Type.ToString();
				break;
				case "Commentary":
				retStr = _Commentary.ToString();
				break;
				case "Commentary_VO_ID":
				retStr = string.Join("|", _Commentary_VO_ID.ToArray());
				break;
				case "Choice":
				retStr = _Choice.ToString();
				break;
				case "Atom":
				retStr = string.Join("|", _Atom.ToArray());
				break;
				case "Cloud":
				retStr = string.Join("|", _Cloud.ToArray());
				break;
				case "HandLeft":
				retStr = string.Join("|", _HandLeft.ToArray());
				break;
				case "HandRight":
				retStr = string.Join("|", _HandRight.ToArray());
				break;
				case "EnableHand":
				retStr = _EnableHand.ToString();
				break;
				case "EnableTea":
				retStr = _EnableTea.ToString();
				break;
				case "EnableFinish":
				retStr = _EnableFinish.ToString();
				break;
				case "PlayerToStartIndex":
				retStr = _PlayerToStartIndex.ToString();
				break;
				case "AIStrategy":
				retStr = _AIStrategy.ToString();
				break;
			}
			return retStr;
		}
		/// <summary>
		/// Writes every field as "{Name : value} " in column order, so the result always ends with
		/// a trailing space.
		/// </summary>
		public override string ToString() {
			string retStr = string.Empty;
			retStr += "{Type : " + _Type.ToString() + "} ";
			retStr += "{Commentary : " + _Commentary.ToString() + "} ";
			retStr += "{Commentary_VO_ID : " + string.Join("|", _Commentary_VO_ID.ToArray()) + "} ";
			retStr += "{Choice : " + _Choice.ToString() + "} ";
			retStr += "{Atom : " + string.Join("|", _Atom.ToArray()) + "} ";
			retStr += "{Cloud : " + string.Join("|", _Cloud.ToArray()) + "} ";
			retStr += "{HandLeft : " + string.Join("|", _HandLeft.ToArray()) + "} ";
			retStr += "{HandRight : " + string.Join("|", _HandRight.ToArray()) + "} ";
			retStr += "{EnableHand : " + _EnableHand.ToString() + "} ";
			retStr += "{EnableTea : " + _EnableTea.ToString() + "} ";
			retStr += "{EnableFinish : " + _EnableFinish.ToString() + "} ";
			retStr += "{PlayerToStartIndex : " + _PlayerToStartIndex.ToString() + "} ";
			retStr += "{AIStrategy : " + _AIStrategy.ToString() + "} ";
			return retStr;
		}
	}
}
