/*
 * Describes a car as a numeric ID plus text fields for number, brand, VIN, engine, colour and
 * description, each tagged with its CARS column and SQL type.
 */
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("CARS")]
    public class Car
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("NUMBER", SqlDbType.NVarChar)] public string Number { get; set; }
        [Parameters("BRAND", SqlDbType.NVarChar)] public string Brand { get; set; }
        [Parameters("VINNUMBER", SqlDbType.NVarChar)] public string VINNumber { get; set; }
        [Parameters("ENGINE", SqlDbType.NVarChar)] public string Engine { get; set; }
        [Parameters("COLOR", SqlDbType.NVarChar)] public string Color { get; set; }
        [Parameters("DESCRIPTION", SqlDbType.NVarChar)] public string Description { get; set; }

        /// <summary>
        /// Returns Number, so a Car formatted as text shows its number, and a null Number gives
        /// null.
        /// </summary>
        public override string ToString()
        {
            return Number;
        }
    }
}
