/*
 * Holds the token the supervisor sends when registration is confirmed; it stays null until then.
 */
namespace ZenteLor.Service
{
    public class SupervisorServiceCallback : ISupervisorServiceCallback
    {
        public ClientToken Token { get; private set; }

        public void ReceiveRegisterConfirmation(ClientToken token)
        {
            Token = token;
        }
    }
}
