using System.ComponentModel;
using melveLia.pSystemClr.ContainerClr;

namespace melveLia.MedullaClr.MediaClr.Service 
{
	/// <summary>
	/// Holds the <see cref="MediaClipUnitServiceComponent"/> instances linked to it; a service
	/// adds and removes itself through its ClipUnitManager property.
	/// </summary>
	[ToolboxItem( false )]
	public class MediaClipUnitManagerComponent: Component 
	{
		private readonly ContainerCollection<MediaClipUnitServiceComponent> mServices = new ContainerCollection<MediaClipUnitServiceComponent>() ;

		/// <summary>
		/// The services linked to this manager.
		/// </summary>
		public ContainerCollection<MediaClipUnitServiceComponent> Services 
		{
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{
				return mServices ;
			}
		}
	}
}
