using System;
using System.IO;
using Google2u;

namespace Example
{
	/// <summary>
	/// Reads a tab-separated sheet: a header line (ID, then the 13 column names), then one row's 14
	/// cells a line. Prints each row, then each of its cells by position and by name.
	/// </summary>
	public static class Program
	{
		public static void Main( string[] args ) {
			string[] lines = File.ReadAllLines( args[0] );
			string[] header = lines[0].Split( '\t' );
			for( int l=1; l < lines.Length; ++l ) {
				string[] c = lines[l].Split( '\t' );
				TutorialBasicLessonRow row = new TutorialBasicLessonRow( c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11], c[12], c[13] );
				Console.WriteLine( row.ToString() );
				for( int i=0; i < row.Length; ++i ) {
					string name = header[i + 1];
					Console.WriteLine( name + "\t" + row[i] + "\t" + row.GetStringData( name ) );
				}
			}
		}
	}
}
