/*
 * A centered, always-on-top progress dialog with no control box; callers update it through
 * SetPercent and SetMessage, and each repaints at once.
 */
using System.Windows.Forms;

namespace DaldeRio
{
	public class FormLoadData : Form
	{

		private System.ComponentModel.IContainer components = null;


		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent( )
		{
			this.progressBarLoad = new ProgressBar( );
			this.labelLoadFpcamData = new Label( );
			this.SuspendLayout( );
			// 
			// progressBarLoad
			// 
			this.progressBarLoad.Location = new System.Drawing.Point( 12, 78 );
			this.progressBarLoad.Name = "progressBarLoad";
			this.progressBarLoad.Size = new System.Drawing.Size( 261, 22 );
			this.progressBarLoad.TabIndex = 0;
			// 
			// labelLoadFpcamData
			// 
			this.labelLoadFpcamData.AutoSize = true;
			this.labelLoadFpcamData.Location = new System.Drawing.Point( 65, 34 );
			this.labelLoadFpcamData.Name = "labelLoadFpcamData";
			this.labelLoadFpcamData.Size = new System.Drawing.Size( 155, 17 );
			this.labelLoadFpcamData.TabIndex = 1;
			this.labelLoadFpcamData.Text = "Loading FPCAM Data...";
			// 
			// FormLoadFpcamData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 292, 127 );
			this.ControlBox = false;
			this.Controls.Add( this.labelLoadFpcamData );
			this.Controls.Add( this.progressBarLoad );
			this.Name = "FormLoadFpcamData";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FPCAM";
			this.TopMost = true;
			this.ResumeLayout( false );
			this.PerformLayout( );

		}

		#endregion

		public FormLoadData( )
		{
			InitializeComponent( );
		}
		private ProgressBar progressBarLoad;
		private Label labelLoadFpcamData;

		public void SetPercent( int percent )
		{
			// The bar keeps its default 0–100 range, so values outside it throw
			// ArgumentOutOfRangeException.
			progressBarLoad.Value = percent;
			// Refresh repaints synchronously, so the update appears even while the calling thread
			// keeps working without pumping messages.
			progressBarLoad.Refresh( );
		}

		public void SetMessage( string message )
		{
			labelLoadFpcamData.Text = message;
			labelLoadFpcamData.Refresh( );
		}
	}
}
