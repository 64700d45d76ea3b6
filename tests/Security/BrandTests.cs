/*
 * Loads each listed branding class by name from the branding assembly and checks that it supplies
 * an application name, a logo, a license agreement and a text resource whose strings agree with
 * its default supervisor categories.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using Programmer.Branding;
using Xunit;

namespace Programmer.Tests.Security
{
	public class BrandTests
	{
		[Theory]
		[InlineData("TalvoliaVoiceNetworks.TalvoliaVoiceNetworks")]
		[InlineData("TalvoliaElectric.TalvoliaElectric")]
		[InlineData("BeginEU.BeginEU")]
		[InlineData("Cyvono.Cyvono")]
		[InlineData("TalvoliaAsia.TalvoliaAsia")]
		public void EveryBrandHasItsNameTextsAndFiles(string brand)
		{
			// Passing true makes GetType throw when the name is not found, so a misspelled brand
			// fails here rather than giving null.
			Type type = typeof(BrandingManager).Assembly.GetType("Programmer.Branding." + brand, true);
			BrandingManager bm = (BrandingManager)Activator.CreateInstance(type, true);
			Assert.False(string.IsNullOrEmpty(bm.ApplicationName));
			Assert.NotNull(bm.Logo);
			Assert.NotNull(bm.LicenseAgreement);

			ResourceManager text = new ResourceManager(bm.GUITextResource, typeof(BrandingManager).Assembly);
			Assert.Equal("About {0}", text.GetString("AboutProgram"));
			// The categories must begin with an L4 entry built from this brand's own devacct and
			// devacpw texts, joined by commas.
			Assert.StartsWith("L4," + text.GetString("devacct") + "," + text.GetString("devacpw"), bm.DefaultSupervisorCategories());
		}
	}
}
