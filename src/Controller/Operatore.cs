namespace Kronos.Controller
{
    /// <summary>
    /// An operator of table Operatore; the saved filters belong to it.
    /// </summary>
    public class Operatore
    {
        public int ID { get; set; }
    }
}
