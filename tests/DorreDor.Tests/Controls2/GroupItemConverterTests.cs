/*
 * Checks that GroupItemConverter describes a GroupItem as a call to its (groupTitle, id)
 * constructor with the item's values. It also checks that invoking that description builds an
 * equal item.
 */
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls2
{
    public class GroupItemConverterTests
    {
        [Fact]
        public void DescribesAGroupItemAsACallToItsTitleAndIdConstructor()
        {
            GroupItem item = new GroupItem("Hair", "G1");
            GroupItemConverter converter = new GroupItemConverter();

            Assert.True(converter.CanConvertTo(null, typeof(InstanceDescriptor)));
            // An InstanceDescriptor is the form designer serialization uses to rebuild an object
            // in code.
            InstanceDescriptor description = (InstanceDescriptor)converter.ConvertTo(null, null, item, typeof(InstanceDescriptor));

            ConstructorInfo constructor = Assert.IsAssignableFrom<ConstructorInfo>(description.MemberInfo);
            Assert.Equal(typeof(GroupItem), constructor.DeclaringType);
            // Parameter names and their order must match the constructor the description targets.
            Assert.Equal(new[] { "groupTitle", "id" }, System.Array.ConvertAll(constructor.GetParameters(), p => p.Name));
            Assert.Equal(new object[] { "Hair", "G1" }, description.Arguments);
            // Invoke runs the described constructor, proving that the arguments round-trip.
            GroupItem made = (GroupItem)description.Invoke();
            Assert.Equal("Hair", made.GroupTitle);
            Assert.Equal("G1", made.Id);
        }
    }
}
