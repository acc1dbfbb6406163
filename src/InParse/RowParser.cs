using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using U3DTools.StaticData;

namespace InParse
{
    /// <summary>
    /// Fills the fields of a row that has no Init of its own, column after column.
    /// </summary>
    public static class RowParser
    {
        /// <summary>
        /// Reads the public instance fields that the classes below baseType declare, base class
        /// first, each class in declaration order. An array field is a count column followed by that
        /// many element columns (StarParams "3, 100, 200, 300").
        /// </summary>
        public static void ReadPublicFields(object row, Type baseType, DataRow dr)
        {
            List<Type> lstTypes = new List<Type>();
            for (Type type = row.GetType(); type != baseType; type = type.BaseType)
                lstTypes.Insert(0, type);

            foreach (Type type in lstTypes)
            {
                FieldInfo[] arrFields = type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                foreach (FieldInfo field in arrFields.OrderBy(f => f.MetadataToken))
                {
                    if (field.FieldType.IsArray)
                        field.SetValue(row, ReadArray(field.FieldType.GetElementType(), (int)dr.Pull(typeof(int)), dr));
                    else
                        field.SetValue(row, dr.Pull(field.FieldType));
                }
            }
        }

        /// <summary>
        /// A non-public array field of the row's own class takes every column left in the line,
        /// one element each: SingleLanguageData's words, one column per language, so a line may
        /// end before its last languages.
        /// </summary>
        public static void ReadRemainingColumns(object row, DataRow dr)
        {
            FieldInfo field = row.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .FirstOrDefault(f => f.FieldType.IsArray);
            if (field != null)
                field.SetValue(row, ReadArray(field.FieldType.GetElementType(), dr.RemainingCount, dr));
        }

        private static Array ReadArray(Type elementType, int count, DataRow dr)
        {
            Array array = Array.CreateInstance(elementType, count);
            for (int i = 0; i < count; i++)
                array.SetValue(dr.Pull(elementType), i);
            return array;
        }
    }
}
