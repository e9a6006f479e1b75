/*
 * Drives a project's controller through execute, roll back and resume. Each of these runs as a
 * cycle on the controller's own thread, so every test waits with ControllerLog.WaitCycle before
 * asserting. The tests check the undo and redo lists, the order of status and cycle events, the
 * step labels of a multi-step roll back, and how Invalidate keeps a step out of history or ends a
 * roll back early. They also check that model access is refused off the controller thread and how
 * a failing cycle is reported. Each test closes its project, except the failing one, whose
 * controller ends up disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZenteLor.Model.Context;

namespace ZenteLor.Core.Tests
{
    public class ControllerTests
    {
        [Fact]
        public void TransitionExecutesRollsBackAndResumes()
        {
            var project = new Project();
            var controller = project.Controller;
            var log = new ControllerLog(controller);
            int value = 0;
            // The first delegate runs on execute and on resume, the second on roll back.
            var transition = Transition.CreateNew(() => value = 1, () => value = 0);

            controller.Execute(transition);
            log.WaitCycle();
            Assert.Equal(1, value);
            Assert.True(controller.CanRollback(transition));
            // Nothing has been rolled back yet, so there is nothing to resume.
            Assert.False(controller.CanResume(null));

            controller.RollBack();
            log.WaitCycle();
            Assert.Equal(0, value);
            Assert.True(controller.CanResume(transition));
            Assert.False(controller.CanRollback(null));

            controller.Resume();
            log.WaitCycle();
            Assert.Equal(1, value);
            // Resume puts back the same Transition instance, and it is the only entry on the undo
            // list.
            Assert.Same(transition, controller.UndoElements.Single());

            Assert.False(controller.IsBusy);
            Assert.Empty(log.Failures);
            project.Close();
            GC.KeepAlive(log);
        }

        [Fact]
        public void StatusAndCycleEventsFrameEachCycle()
        {
            var project = new Project();
            var controller = project.Controller;
            var log = new ControllerLog(controller);

            controller.Execute(Transition.CreateNew(() => { }, () => { }));
            log.WaitCycle();
            controller.RollBack();
            log.WaitCycle();

            // running (cycle start), running (its step label), the cycle, then idle.
            Assert.Equal(new[]
            {
                "running", "running", "cycle New changed=False valid=True", "idle",
                "running", "running", "cycle RollBack changed=False valid=True", "idle",
            }, log.Events);
            project.Close();
            GC.KeepAlive(log);
        }

        [Fact]
        public void StepLabelOfAMultiStepCycleReachesTheStatus()
        {
            var project = new Project();
            var controller = project.Controller;
            var headers = new List<string>();
            // The handler runs on the controller thread while the test reads the list on its own
            // thread, hence the lock; null progress adds a null header.
            ControllerStatusChangedEventHandler onStatus = (s, e) => { lock (headers) headers.Add(e.Progress?.Header); };
            controller.StatusChanged += onStatus;
            var log = new ControllerLog(controller);

            var first = Transition.CreateNew(() => { }, () => { });
            controller.Execute(first);
            log.WaitCycle();
            controller.Execute(Transition.CreateNew(() => { }, () => { }));
            log.WaitCycle();
            // Drops the headers of the two executes so that only the roll back's labels remain.
            headers.Clear();

            // Rolling back to the first transition undoes two transitions, so the cycle has two
            // steps and the header counts step 1 of 2, then step 2 of 2.
            controller.RollBack(first);
            log.WaitCycle();

            Assert.Contains("{{Calculating_3dots}} ( 1 {{LabelOf}} 2 )", headers);
            Assert.Contains("{{Calculating_3dots}} ( 2 {{LabelOf}} 2 )", headers);
            project.Close();
            GC.KeepAlive(onStatus);
            GC.KeepAlive(log);
        }

        [Fact]
        public void RollBackToAnOlderTransitionUndoesTheLaterOnesFirst()
        {
            var project = new Project();
            var controller = project.Controller;
            var log = new ControllerLog(controller);
            var order = new List<string>();
            Transition Step(string name) => Transition.CreateNew(() => order.Add("do " + name), () => order.Add("undo " + name));
            var a = Step("A");
            foreach (var t in new[] { a, Step("B"), Step("C") })
            {
                controller.Execute(t);
                log.WaitCycle();
            }

            // Going back to A first undoes everything after it, newest first, and then A itself.
            controller.RollBack(a);
            log.WaitCycle();

            Assert.Equal(new[] { "do A", "do B", "do C", "undo C", "undo B", "undo A" }, order);
            Assert.Empty(controller.UndoElements);
            // All three transitions move to the redo list.
            Assert.Equal(3, controller.RedoElements.Count);
            project.Close();
            GC.KeepAlive(log);
        }

        [Fact]
        public void AnInvalidatedStepEndsAMultiStepRollBack()
        {
            var project = new Project();
            var controller = project.Controller;
            var log = new ControllerLog(controller);
            var order = new List<string>();
            var a = Transition.CreateNew(() => order.Add("do A"), () => order.Add("undo A"));
            // B's roll back calls Invalidate, which makes the cycle invalid partway through.
            var b = Transition.CreateNew(() => order.Add("do B"), () => { order.Add("undo B"); controller.Invalidate("locked"); });
            foreach (var t in new[] { a, b, Transition.CreateNew(() => order.Add("do C"), () => order.Add("undo C")) })
            {
                controller.Execute(t);
                log.WaitCycle();
            }

            controller.RollBack(a);
            log.WaitCycle();

            // The invalidation during "undo B" ends the roll back before A is undone. The redo
            // list ends up empty, so no step from the invalid cycle is kept for redo.
            Assert.Equal(new[] { "do A", "do B", "do C", "undo C", "undo B" }, order);
            Assert.Empty(controller.RedoElements);
            project.Close();
            GC.KeepAlive(log);
        }

        [Fact]
        public void InvalidatedTransitionStaysOutOfHistory()
        {
            var project = new Project();
            var controller = project.Controller;
            var log = new ControllerLog(controller);
            CommandExecutionEndedEventArgs ended = null;
            // Invalidating inside the execution marks the cycle invalid, and ExecutionCompleted
            // receives the validity and the message.
            var transition = Transition.CreateNew(() => controller.Invalidate("bad input"), () => { });
            transition.ExecutionCompleted = e => ended = e;

            controller.Execute(transition);
            log.WaitCycle();

            Assert.Contains("cycle New changed=False valid=False", log.Events);
            // The invalid transition was not added to the undo history, so there is nothing to
            // roll back.
            Assert.False(controller.CanRollback(null));
            Assert.False(ended.IsValid);
            Assert.Equal("bad input", ended.Message);
            project.Close();
            GC.KeepAlive(log);
        }

        [Fact]
        public void ModelAccessOutsideTheControllerThreadThrows()
        {
            var project = new Project();
            // Both calls come from the test thread, not the controller's, so each throws
            // ControllerException.
            Assert.Throws<ControllerException>(() => project.Controller.SignalModelStateChanged(null));
            Assert.Throws<ControllerException>(() => project.Controller.AssertControllerThread());
            project.Close();
        }

        [ReleaseOnlyFact]
        public void FailedCycleReportsAndLeavesTheControllerNotBusy()
        {
            var project = new Project();
            var controller = project.Controller;
            var log = new ControllerLog(controller);

            // The transition has only an execute delegate, and it throws.
            controller.Execute(Transition.CreateNew(() => throw new InvalidOperationException("boom")));
            log.WaitCycle();
            // IsBusy can still be true just after the failure event, so this polls for up to 10
            // seconds before asserting.
            var until = DateTime.UtcNow.AddSeconds(10);
            while (controller.IsBusy && DateTime.UtcNow < until) System.Threading.Thread.Sleep(1);

            Assert.IsType<InvalidOperationException>(log.Failures.Single());
            Assert.False(controller.IsBusy);
            // After a failed cycle the controller is disposed, which is why this test does not
            // close the project.
            Assert.True(controller.IsDisposed);
            GC.KeepAlive(log);
        }

        [Fact]
        public void ContextActionRunsThroughTheController()
        {
            var project = new Project();
            var log = new ControllerLog(project.Controller);
            int value = 0;
            // The ContextInfo names the controller, and Execute sends the two delegates through it
            // as one transition.
            var action = new ContextAction(new ContextInfo { Controller = project.Controller })
            {
                Execution = () => value = 1,
                RollBack = () => value = 0,
            };

            action.Execute();
            log.WaitCycle();
            Assert.Equal(1, value);
            // The step recorded for a ContextAction has the action name "{{Edit}}".
            Assert.Equal("{{Edit}}", project.Controller.UndoElements.Single().Instruction.ActionName);

            project.Controller.RollBack();
            log.WaitCycle();
            Assert.Equal(0, value);
            project.Close();
            GC.KeepAlive(log);
        }
    }

    /// <summary>
    /// In a Debug build the controller lets a failing cycle's exception escape (Config.NotDebug), which ends the process.
    /// </summary>
    public sealed class ReleaseOnlyFactAttribute : FactAttribute
    {
        public ReleaseOnlyFactAttribute()
        {
            // Setting Skip in the constructor makes xUnit report the test as skipped instead of
            // running it.
            if (Config.Debug) Skip = "cycle failures are only caught in Release builds";
        }
    }
}
