using Xunit;

namespace Comun.Tests
{
    public class TicketTests
    {
        [Fact]
        public void TextoExtremos_CortaElTextoDerechoA20()
        {
            var ticket = new CrearTicket58();
            ticket.TextoExtremos("CLIENTE", "CEDULA 1-0234-0567-89-ABC");
            var lineas = ticket.lineasGuio().Split('\n');
            Assert.Equal("CLIENTE    CEDULA 1-0234-0567-8", lineas[0].TrimEnd('\r'));
            Assert.Equal(new string('-', 31), lineas[1].TrimEnd('\r'));
        }
    }
}
