/*
 * Specializes FormNameList for referer records, passing it "Источники информации".
 */
namespace ServiceDB
{
    public class FormReferer : FormNameList<referer>
    {
        public FormReferer() : base("Источники информации")
        {
        }
    }
}
