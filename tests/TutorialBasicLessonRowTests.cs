/*
 * Checks the generated row type's constructor, positional and named readers and ToString, all
 * against one fixed set of 14 cells. Cells returns a new array on every call, so BuildWith can
 * overwrite one cell without touching any other test's data. One test redirects Console.Error to a
 * StringWriter to capture conversion-failure messages and restores it in a finally block, so later
 * output is not swallowed.
 */
using System;
using System.IO;
using Xunit;

namespace Google2u.Tests
{
	public class TutorialBasicLessonRowTests
	{
		// The 14 cells of a good row: the row's ID, then the 13 columns in sheet order.
		static string[] Cells() {
			return new string[] { "L1", " Intro ", " Hello ", "vo1|vo2", " A ", " H || O ", "c", "l", "r", " TRUE ", "false", "true", " 2 ", " Greedy " };
		}

		static TutorialBasicLessonRow Build( string[] c ) {
			return new TutorialBasicLessonRow( c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11], c[12], c[13] );
		}

		/// <summary>
		/// The cell index counts the ID as 0, so cell 5 is the Atom column, 9 is EnableHand and 12
		/// is PlayerToStartIndex.
		/// </summary>
		static TutorialBasicLessonRow BuildWith( int cell, string value ) {
			string[] c = Cells();
			c[cell] = value;
			return Build( c );
		}

		[Fact]
		public void ConstructorConvertsEveryCell() {
			TutorialBasicLessonRow row = Build( Cells() );
			Assert.Equal( "Intro", row._Type );
			Assert.Equal( "Hello", row._Commentary );
			Assert.Equal( new[] { "vo1", "vo2" }, row._Commentary_VO_ID );
			Assert.Equal( "A", row._Choice );
			Assert.Equal( new[] { "H", "O" }, row._Atom );
			Assert.Equal( new[] { "c" }, row._Cloud );
			Assert.Equal( new[] { "l" }, row._HandLeft );
			Assert.Equal( new[] { "r" }, row._HandRight );
			Assert.True( row._EnableHand );
			Assert.False( row._EnableTea );
			Assert.True( row._EnableFinish );
			Assert.Equal( 2, row._PlayerToStartIndex );
			Assert.Equal( "Greedy", row._AIStrategy );
		}

		[Fact]
		public void ReadsCellsByPosition() {
			IGoogle2uRow row = Build( Cells() );
			Assert.Equal( 13, row.Length );
			Assert.Equal( "Intro", row[0] );
			// Position 4 is Atom, because positions skip the ID cell; " H || O " is stored as two
			// trimmed pieces and read back joined with '|'.
			Assert.Equal( "H|O", row[4] );
			// Position 8 is EnableHand: " TRUE " parses to true and reads back as "True".
			Assert.Equal( "True", row.GetStringDataByIndex( 8 ) );
			Assert.Equal( "Greedy", row[12] );
		}

		[Fact]
		public void ReadsCellsByName() {
			IGoogle2uRow row = Build( Cells() );
			Assert.Equal( "Hello", row.GetStringData( "Commentary" ) );
			Assert.Equal( "H|O", row.GetStringData( "Atom" ) );
			Assert.Equal( "2", row.GetStringData( "PlayerToStartIndex" ) );
		}

		[Fact]
		public void ToStringWritesEveryColumnInOrder() {
			Assert.Equal( "{Type : Intro} {Commentary : Hello} {Commentary_VO_ID : vo1|vo2} {Choice : A} {Atom : H|O} "
				+ "{Cloud : c} {HandLeft : l} {HandRight : r} {EnableHand : True} {EnableTea : False} {EnableFinish : True} "
				+ "{PlayerToStartIndex : 2} {AIStrategy : Greedy} ", Build( Cells() ).ToString() );
		}

		[Fact]
		public void ListCellsDropEmptyPiecesAndTrimTheRest() {
			Assert.Equal( new[] { "a", "b" }, BuildWith( 5, "a||b" )._Atom );
			// Each piece is trimmed after splitting, so the blank middle piece is kept as "",
			// while "a||b" above yields no empty piece.
			Assert.Equal( new[] { "a", "", "b" }, BuildWith( 5, " a | |b " )._Atom );
			Assert.Empty( BuildWith( 5, "" )._Atom );
		}

		[Fact]
		public void BoolAndIntCellsAcceptCaseSpacesAndThousands() {
			Assert.True( BuildWith( 9, " tRuE " )._EnableHand );
			Assert.Equal( 1000, BuildWith( 12, "1,000" )._PlayerToStartIndex );
		}

		[Fact]
		public void FailingCellLogsAndKeepsDefaultWhileLaterCellsAreSet() {
			TextWriter saved = Console.Error;
			StringWriter log = new StringWriter();
			Console.SetError( log );
			string[] c = Cells();
			// Neither "yes" nor "2.5" converts, so each should log one line, in column order.
			c[9] = "yes";
			c[12] = "2.5";
			TutorialBasicLessonRow row;
			try {
				row = Build( c );
			} finally {
				Console.SetError( saved );
			}
			// False here is the field's default, not a parsed value, and the later cells are still
			// filled in.
			Assert.False( row._EnableHand );
			Assert.True( row._EnableFinish );
			Assert.Equal( 0, row._PlayerToStartIndex );
			Assert.Equal( "Greedy", row._AIStrategy );
			Assert.Equal( "Failed To Convert _EnableHand string: yes to bool" + Environment.NewLine
				+ "Failed To Convert _PlayerToStartIndex string: 2.5 to int" + Environment.NewLine, log.ToString() );
		}

		[Fact]
		public void UnknownPositionOrNameGivesEmptyString() {
			TutorialBasicLessonRow row = Build( Cells() );
			Assert.Equal( "", row[13] );
			Assert.Equal( "", row[-1] );
			Assert.Equal( "", row.GetStringData( "Nope" ) );
			// Name lookup is case-sensitive, and 13 is one past the last column position.
			Assert.Equal( "", row.GetStringData( "type" ) );
		}
	}
}
