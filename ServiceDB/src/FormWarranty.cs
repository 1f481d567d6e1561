/*
 * Opens the warranty-periods reference book by reusing FormNameList over warranty entries.
 */
namespace ServiceDB
{
    public class FormWarranty : FormNameList<warranty>
    {
        public FormWarranty() : base("Гарантийные сроки")
        {
        }
    }
}
