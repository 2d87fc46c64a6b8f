using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DaldeRio;

// A host's part: shows FormLoadData while it loads each file named on the command line.
static class Example
{
	[STAThread]
	static void Main( string[] args )
	{
		FormLoadData form = new FormLoadData( );
		form.Show( );
		Application.DoEvents( );
		for ( int i = 0; i < args.Length; i++ )
		{
			form.SetMessage( "Loading " + Path.GetFileName( args[i] ) + "..." );
			int lines = File.ReadAllLines( args[i] ).Length;
			Console.WriteLine( args[i] + ": " + lines + " lines" );
			form.SetPercent( ( i + 1 ) * 100 / args.Length );
			Thread.Sleep( 1000 );
		}
		form.Close( );
	}
}
