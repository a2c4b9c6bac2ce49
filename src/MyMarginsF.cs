using System;

namespace BrilaRia
{
	/// <summary>
	/// Defines a serialiable class. 
	/// This class specifies the width of the margins for the <see cref="Label"/>.
	/// </summary>
	[Serializable]
	public class MyMarginsF
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MyMarginsF"/> class.
		/// </summary>
		/// <param name="left">The left Padding value.</param>
		/// <param name="right">The right Padding value.</param>
		/// <param name="top">The top  Padding value.</param>
		/// <param name="bottom">The bottom Padding value.</param> 
		public MyMarginsF(float left, float right, float top, float bottom)
		{
			// The constructor takes its values in the order left, right, top, bottom, which is not
			// the left, top, right, bottom order some margin types use. Callers passing values by
			// position must follow this order.
			this.Left = left;
			this.Right = right;
			this.Top = top;
			this.Bottom = bottom;
		}
		/// <summary>
		/// Gets or sets the Left Margin.
		/// </summary>
		public float Left;
		/// <summary>
		/// Gets or sets the Right Margin.
		/// </summary>
		public float Right;
		/// <summary>
		/// Gets or sets the Top Margin.
		/// </summary>
		public float Top;
		/// <summary>
		/// Gets or sets the Bottom Margin.
		/// </summary>
		public float Bottom;
	}
}
