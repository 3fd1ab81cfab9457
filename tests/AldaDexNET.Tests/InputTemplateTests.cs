using ZBCommonControls;
using Xunit;

namespace AldaDexNET.Tests
{
    public class InputTemplateTests
    {
        // A time mask "hh:mm": hours are group 0, the colon a mask character, minutes group 1.
        [Fact]
        public void TimeMaskFindsItsGroupsAndMaskPositions()
        {
            var template = new InputTemplate();
            template.Add(DataType.Time, 0);
            template.Add(DataType.Time, 0);
            template.Add(DataType.MaskChar);
            template.Add(DataType.Time, 1);
            template.Add(DataType.Time, 1);

            Assert.Equal(3, template.FindStart(1));
            Assert.Equal(2, template.FindLength(3, 1));
            Assert.Equal(-1, template.FindStart(2));
            Assert.Equal(1, template.SelectedGroup(4));

            // Position 0 and positions past the end count as mask, like the colon itself.
            Assert.True(template.IsMask(0));
            Assert.True(template.IsMask(2));
            Assert.False(template.IsMask(3));
            Assert.True(template.IsMask(5));

            Assert.Equal(DataType.Time, template.SelectedType(4));
            Assert.Equal(DataType.MaskChar, template.SelectedType(5));
        }
    }
}
