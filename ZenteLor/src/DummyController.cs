/*
 * Minimal IController that hands out ids, tracks only an invalid-value flag, and treats every
 * thread as the command thread.
 */
using System.Collections.Generic;

using ZenteLor.Model;

namespace ZenteLor
{
    public class DummyController : IController
    {
        readonly HashSet<ulong> _cuids = new HashSet<ulong>();
        ulong _cuidSeed;

        public bool HasInvalidValue { get; private set; }

        public static IModelInitializationContext NewEmptyContext()
        {
            return new DefaultModelInitializationContext(new DummyController(), false);
        }

        public DummyController()
        {
            HasInvalidValue = false;
        }



        public ulong Register(IModelElement modelElement, ulong? preferredCuid = default(ulong?))
        {
            // Without a preferred id the seed is pre-incremented, so the first generated id is 1;
            // a preferred id leaves the seed unchanged.
            var cuid = preferredCuid ?? ++_cuidSeed;
            _cuids.Add(cuid);
            SignalModelStateChanged(modelElement);
            return cuid;
        }



        public void SignalModelStateChanged(IModelElement modelElementBase)
        {
        }

        public void Invalidate(string message)
        {
            // The message is not kept; only the flag is set, and it stays set until Reset.
            HasInvalidValue = true;
        }

        public bool IsActiveCommandThread()
        {
            return true;
        }

        public void Reset()
        {
            HasInvalidValue = false;
        }

    }
}
