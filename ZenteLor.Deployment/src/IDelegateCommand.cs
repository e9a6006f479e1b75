using System.Windows.Input;

namespace ZenteLor.Deployment
{
    /// <summary>
    /// A command whose CanExecuteChanged also follows another command's.
    /// </summary>
    public interface IDelegateCommand : ICommand
    {
        ICommand DependantCommand { get; set; }
    }
}
