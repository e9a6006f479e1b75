/*
 * Checks that TemplateNote's static properties return their strings from embedded resources, each
 * equal here to the property's own name. It also checks that setting Culture to fr-FR still
 * resolves them, and Culture is reset to null in finally so later tests see the default.
 */
using System.Globalization;
using Xunit;

namespace ZenteLor.Tests
{
    public class TemplateNoteTests
    {
        [Fact]
        public void PropertiesReadTheirValuesFromTheEmbeddedResources()
        {
            Assert.Equal("Absorption_Chiller_Sumary", TemplateNote.Absorption_Chiller_Sumary);
            Assert.Equal("Agricultural_greenhouse_Sumary_DR", TemplateNote.Agricultural_greenhouse_Sumary_DR);

            // A culture with no satellite assembly falls back on the neutral resources.
            TemplateNote.Culture = CultureInfo.GetCultureInfo("fr-FR");
            try
            {
                Assert.Equal("Agricultural_poultry_Sumary", TemplateNote.Agricultural_poultry_Sumary);
            }
            finally
            {
                TemplateNote.Culture = null;
            }
        }
    }
}
