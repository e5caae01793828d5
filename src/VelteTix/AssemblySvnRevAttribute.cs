/*
 * Assembly-level attribute that stores the build-number string passed to its constructor and
 * exposes it through a read-only property.
 */
using System;

namespace VelteTix
{
	[AttributeUsage(AttributeTargets.Assembly )]
	public class AssemblySvnRevAttribute: Attribute
	{
		private string buildNumber;

		public AssemblySvnRevAttribute(string BuildNumber)
		{
		    this.buildNumber=BuildNumber;
		}


		public virtual string BuildNumber
		{
			get { return this.buildNumber; }
		}
	}
}
