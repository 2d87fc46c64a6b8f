/*
 * Exercises FormLoadData through its public calls, then reads the results back from the form's
 * child controls. Each lookup expects exactly one Label and one ProgressBar among its direct
 * controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DaldeRio;
using Xunit;

public class FormLoadDataTests
{
	[Fact]
	public void ShowsMessageAndPercentThenCloses( )
	{
		FormLoadData form = new FormLoadData( );
		form.Show( );
		Assert.True( form.Visible );
		// The bar reads zero before any SetPercent call.
		Assert.Equal( 0, form.Controls.OfType<ProgressBar>( ).Single( ).Value );
		form.SetMessage( "Loading a.txt" );
		form.SetPercent( 40 );
		Assert.Equal( "Loading a.txt", form.Controls.OfType<Label>( ).Single( ).Text );
		Assert.Equal( 40, form.Controls.OfType<ProgressBar>( ).Single( ).Value );
		form.Close( );
		Assert.False( form.Visible );
	}

	[Fact]
	public void PercentOutsideRangeThrowsAndKeepsBar( )
	{
		using ( FormLoadData form = new FormLoadData( ) )
		{
			form.SetPercent( 70 );
			// Values just above and just below the ones accepted earlier must throw, and the bar
			// keeps 70.
			Assert.Throws<ArgumentOutOfRangeException>( ( ) => form.SetPercent( 101 ) );
			Assert.Throws<ArgumentOutOfRangeException>( ( ) => form.SetPercent( -1 ) );
			Assert.Equal( 70, form.Controls.OfType<ProgressBar>( ).Single( ).Value );
		}
	}
}
