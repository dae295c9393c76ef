/*
 * Reflection helpers for filling model objects. They list public properties in declaration order
 * and assign a database value to a named property, converting it to that property's type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DORTATIA.Utils
{
    /// <summary>
    /// Расширения для заполнения моделей данных.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Свойства объекта в порядке объявления.
        /// </summary>
        public static IEnumerable<PropertyInfo> GetOrderedProperties(this object obj)
        {
            // GetProperties gives no guaranteed order, so sorting by MetadataToken is used to get
            // a stable order that follows declaration within a type.
            return obj.GetType().GetProperties().OrderBy(p => p.MetadataToken);
        }

        /// <summary>
        /// Запись значения из БД в свойство с приведением к типу свойства.
        /// Значение null оставляет значение по умолчанию.
        /// </summary>
        public static void SetPropertyValue(this object obj, string name, object value)
        {
            var property = obj.GetType().GetProperty(name);
            // Null or DBNull returns early, so the property keeps whatever value it already holds.
            if (value == null || value is DBNull)
            {
                return;
            }

            // Nullable properties convert to their underlying type, for example int? becomes int.
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object result;
            if (type.IsInstanceOfType(value))
            {
                result = value;
            }
            else if (type == typeof(bool))
            {
                // Text such as "True" parses directly. Otherwise the value is read as a number, so
                // 1 gives true and 0 gives false.
                result = bool.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out var flag) ? flag : Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
            }
            else if (type == typeof(DateTime))
            {
                // The value is turned into invariant text and parsed back with invariant rules, so
                // a stored date string and a DateTime both end up as a DateTime.
                result = DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            else
            {
                // All other types go through Convert.ChangeType, so a long 5 fits an int property.
                // Values that cannot be converted throw.
                result = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            property.SetValue(obj, result);
        }
    }
}
