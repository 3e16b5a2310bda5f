/*
 * Tests reading and writing settings against a fresh temporary XML file for each test, which is
 * created in the constructor and deleted in Dispose.
 */
using System;
using System.IO;
using eyeJamz;
using Xunit;

public class xmlsettingsTests : IDisposable
{
	string file = Path.GetTempFileName( );

	public xmlsettingsTests( )
	{
		// Both parents hold an n child, so a lookup that ignored the parent name would return the
		// wrong value.
		File.WriteAllText( file, "<s><a><n>1</n></a><b><n>2</n></b></s>" );
	}

	public void Dispose( )
	{
		File.Delete( file );
	}

	[Fact]
	public void GetReadsNodeUnderNamedParent( )
	{
		Assert.Equal( "2", xmlsettings.GetXMLSetting( file, "b", "n" ) );
	}

	[Fact]
	public void SetWritesNodeUnderNamedParent( )
	{
		Assert.True( xmlsettings.SetXMLSetting( file, "b", "n", "3" ) );
		Assert.Equal( "3", xmlsettings.GetXMLSetting( file, "b", "n" ) );
		// Confirms the write left the same-named node under a untouched.
		Assert.Equal( "1", xmlsettings.GetXMLSetting( file, "a", "n" ) );
	}

	[Fact]
	public void NoMatchGivesMessageAndWritesNothing( )
	{
		string before = File.ReadAllText( file );
		Assert.Equal( "Node belonging to c was not found in " + file, xmlsettings.GetXMLSetting( file, "c", "n" ) );
		Assert.False( xmlsettings.SetXMLSetting( file, "c", "n", "3" ) );
		// A failed write must leave the file text unchanged.
		Assert.Equal( before, File.ReadAllText( file ) );
	}

	[Fact]
	public void MissingFileGivesMessageAndFalse( )
	{
		string missing = file + ".missing";
		Assert.Contains( missing, xmlsettings.GetXMLSetting( missing, "a", "n" ) );
		Assert.False( xmlsettings.SetXMLSetting( missing, "a", "n", "3" ) );
	}
}
