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
            // Every length the class allows, often enough that a code that fails half the time shows.
            for (int length = validate.MinLength; length <= validate.MaxLength; length++)
                for (int i = 0; i < 20; i++)
                    Assert.Matches("^[0-9]{" + length + "}$", validate.CreateValidateCode(length));
            string code = validate.CreateValidateCode(5);

            using (var image = Image.FromStream(new MemoryStream(validate.CreateValidateGraphic(code))))
                Assert.True(image.Width > 0 && image.Height > 0);
        }
    }
}
