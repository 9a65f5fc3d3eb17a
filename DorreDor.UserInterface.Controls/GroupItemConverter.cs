/*
 * Lets the Windows Forms designer write a GroupItem as code. When asked for an InstanceDescriptor,
 * it describes the item as a call to the GroupItem constructor that takes two strings, passing
 * GroupTitle and then Id. Every other conversion is left to ExpandableObjectConverter, which lets
 * the property grid expand the item.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;

namespace DorreDor.UserInterface.Controls
{
	public class GroupItemConverter : ExpandableObjectConverter  
   {
      public override bool CanConvertTo(
         ITypeDescriptorContext context, 
         Type destinationType)
      {
         // Answering true here is what lets code serialization ask ConvertTo for the
         // InstanceDescriptor built below.
         if (destinationType == typeof(InstanceDescriptor))
         {
            return true;
         }
         return base.CanConvertTo(context, destinationType);
      }

      public override object ConvertTo(
         ITypeDescriptorContext context, 
         CultureInfo culture, 
         object value, 
         Type destinationType)
      {

         if (destinationType == typeof(InstanceDescriptor))
         {
            GroupItem groupItem = (GroupItem)value;

            Type type = typeof(GroupItem);
            // The argument order in the descriptor must match this (string, string) signature:
            // GroupTitle fills the first parameter and Id the second.
            ConstructorInfo constructorInfo =            
			   type.GetConstructor(new Type[] {typeof (string),typeof (string)});

            return    new InstanceDescriptor(
               constructorInfo, 
               new object[] { 
				groupItem.GroupTitle,groupItem.Id});
         }
         return base.ConvertTo(context, culture, value, destinationType);
      }


   }
}
