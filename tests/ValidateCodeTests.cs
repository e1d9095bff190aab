using System.Drawing;
using System.IO;
using TORTANIX.Common;
using Xunit;

namespace TORTANIX.Tests
{
    public class ValidateCodeTests
    {
        [Fact]
        public void CodeIsNumericOfTheAskedLengthAndItsPictureDecodes()
        {
            var validate = new ValidateCode();
            string code = validate.CreateValidateCode(5);
            Assert.Matches("^[0-9]{5}$", code);

            using (var image = Image.FromStream(new MemoryStream(validate.CreateValidateGraphic(code))))
                Assert.True(image.Width > 0 && image.Height > 0);
        }
    }
}
