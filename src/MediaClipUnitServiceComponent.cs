using System;
using System.ComponentModel;
using melveLia.pProject;

namespace melveLia.MedullaClr.MediaClr.Service 
{
	/// <summary>
	/// Class describing a Service usable by a <see cref="MediaClipUnitManagerComponent"/>.
	/// </summary>
	[ToolboxItem( false )]
	public class MediaClipUnitServiceComponent: Component , ISupportInitialize 
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Once set by PrvDispose it stays set, so a later ClipUnitManager assignment no longer
		/// adds this instance to a manager.
		/// </summary>
		private bool Disposing ;

		/// <summary>
		/// Only disposes the designer container; detaching from the manager happens in
		/// DisposeObject through PrvDispose.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
			if( disposing && components != null ) 
			{
				components.Dispose() ;
			}
			base.Dispose( disposing ) ;
		}
		/// <summary>
		/// Create the <see cref="IContainer"/> and sets the properties of it.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container() ;
		}

		#region Init/Dispose
		/// <summary>
		/// Starts true, so an instance built outside a designer counts as initialized without any
		/// BeginInit/EndInit pair.
		/// </summary>
		private bool Initialized = true ;

		/// <summary>
		/// Constructor defining this <see cref="MediaClipUnitServiceComponent"/>.
		/// </summary>
		public MediaClipUnitServiceComponent() 
		{
			this.InitializeComponent() ;
			
			PrvInit() ;
		}

		public MediaClipUnitServiceComponent( IContainer container ) 
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this) ;
			this.InitializeComponent() ;
			
			PrvInit() ;
		}

		/// <summary>
		/// IDisposable-pattern implementaion.
		/// </summary>
		public void DisposeObject() 
		{
			PrvDispose() ;
		}

		/// <summary>
		/// Provided for initializing the <see cref="MediaClipUnitServiceComponent"/> instance.
		/// </summary>
		private void PrvInit() 
		{
		}

		/// <summary>
		/// Disposing is set before clearing the manager, so the setter only removes this instance
		/// and never adds it again. Overrides should call the base method.
		/// </summary>
		protected virtual void PrvDispose() 
		{
			Disposing = true ;
			
			ClipUnitManager = null ;
		}
		#endregion


		#region Init
		/// <summary>
		/// This method is part of the <see cref="ISupportInitialize"/> interaface. 
		/// Use this method to signal the <see cref="MediaClipUnitServiceComponent"/> that 
		/// the initialization phase has been started.
		/// <seealso cref="EndInit"/>
		/// </summary>
		public virtual void BeginInit() 
		{
			this.Initialized = false ;
		}
		/// <summary>
		/// This method is part of the <see cref="ISupportInitialize"/> interaface. 
		/// Use this method to signal the <see cref="MediaClipUnitServiceComponent"/> that 
		/// the initialization phase has been finished.
		/// <seealso cref="BeginInit"/>
		/// </summary>
		public virtual void EndInit() 
		{
			this.Initialized = true ;
		}
		#endregion


		#region Properties
		private MediaClipUnitManagerComponent mClipUnitManager ;
		
		/// <summary>
		/// Gets or sets the <see cref="MediaClipUnitManagerComponent"/> participating in this <see cref="MediaClipUnitServiceComponent"/>.
		/// </summary>
		[System.ComponentModel.Category("Linking")]
		public MediaClipUnitManagerComponent ClipUnitManager 
		{
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{
				return mClipUnitManager ;
			}

			set 
			{
				// Assigning the same manager again does nothing, so the service is never added to
				// a list twice.
				if( mClipUnitManager != value ) 
				{
					if( mClipUnitManager != null ) 
					{
						// The old manager's list is cleaned first, so a service sits in at most
						// one manager's list at a time.
						mClipUnitManager.Services.RemoveIfExists( this ) ;
					}
					mClipUnitManager = value ;
					if( mClipUnitManager != null && ! this.Disposing ) 
					{
						mClipUnitManager.Services.Add( this ) ;
					}
				}
			}
		}
		#endregion


		#region ClipUnit (Extension) 
		/// <summary>
		/// Fetches the clip unit extension that the project provides. Throws NotSupportedException
		/// when the project does not provide it, so callers never get null back. A null project
		/// throws before the lookup.
		/// </summary>
		protected IMediaProjectClipUnitExt ProjectUnitStorage( IProject project ) 
		{
			var unitExt = (IMediaProjectClipUnitExt)project.GetObject( typeof( IMediaProjectClipUnitExt ) ) ;
			if( unitExt == null ) throw new NotSupportedException( "Project must provide IMediaProjectClipUnitExt" ) ;
			return unitExt ;
		}
		#endregion		
	}
}
