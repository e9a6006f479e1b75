/*
 * Tests model elements built from the Cell type, both inside a project and on their own. Inside a
 * project, value binding between cells and single-step undo of several property edits go through
 * the project's controller. On their own, cells made by NewCell with a DummyController are written
 * to XML and read back, and duplicated through their mediator. The constructor calls CoreApp.Init
 * first, since the mediators must be bound before any cell is built.
 */
using System;
using System.IO;
using System.Xml.Linq;
using Xunit;
using ZenteLor.Model;
using ZenteLor.Model.Serialization;

namespace ZenteLor.Core.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Used by cells made outside a project and by Deserialize to build the cells it reads.
        /// </summary>
        readonly DummyController _controller = new DummyController();

        public ModelTests()
        {
            CoreApp.Init();
        }

        Cell NewCell(double value, string label = null)
        {
            var cell = new Cell(new DefaultModelInitializationContext(_controller));
            cell.Value = value;
            cell.Label = label;
            return cell;
        }

        [Fact]
        public void BindingPropagatesTheSourceValue()
        {
            // As the program does it: a project's model, edited through its controller, which
            // recompiles the model after each change.
            var project = new Project();
            var controller = project.Controller;
            var log = new ControllerLog(controller);
            var sheet = new Sheet(controller);
            project.Model = sheet;
            Cell source = null, destination = null;

            // Creating and adding the cells happens inside a cycle; the sheet is the project's
            // model, so the controller recompiles it after the change.
            controller.Execute(() =>
            {
                source = new Cell(new DefaultModelInitializationContext(controller)) { Value = 1 };
                destination = new Cell(new DefaultModelInitializationContext(controller));
                sheet.AddElement("source", source);
                sheet.AddElement("destination", destination);
            });
            log.WaitCycle();
            // Connects source.Value to destination.Value; after this cycle the destination already
            // holds the source's 1.
            controller.Execute(() => sheet.Connect(source, CellMediator.ValueProperty, destination, CellMediator.ValueProperty));
            log.WaitCycle();
            Assert.Equal(1, destination.Value);

            // A later change to the source reaches the destination within the same cycle.
            controller.Execute(() => source.Value = 42);
            log.WaitCycle();
            Assert.Equal(42, destination.Value);
            Assert.True(sheet.IsConnected(destination, CellMediator.ValueProperty, Model.Internal.RelationRole.Destination));
            Assert.Empty(log.Failures);
            project.Close();
            GC.KeepAlive(log);
        }

        [Fact]
        public void SeveralPropertyEditsUndoAsOneStep()
        {
            var project = new Project();
            var controller = project.Controller;
            var log = new ControllerLog(controller);
            Cell cell = null;
            controller.Execute(() => cell = new Cell(new DefaultModelInitializationContext(controller)) { Value = 1, Label = "a" });
            log.WaitCycle();

            // Both edits go in one cycle as one history step. The values are passed as object, and
            // 2.0 is written as a double to match Value's type.
            controller.UpdateModel(cell, new (PropertyAccessor, object)[] { (CellMediator.ValueProperty, 2.0), (CellMediator.LabelProperty, "b") });
            log.WaitCycle();
            Assert.Equal((2.0, "b"), (cell.Value, cell.Label));

            // A single roll back restores both properties, e.g. (2.0, "b") back to (1.0, "a").
            controller.RollBack();
            log.WaitCycle();
            Assert.Equal((1.0, "a"), (cell.Value, cell.Label));
            Assert.Empty(log.Failures);
            project.Close();
            GC.KeepAlive(log);
        }

        [Fact]
        public void ElementRoundTripsThroughXml()
        {
            var cell = NewCell(2.5, "roof");
            cell.Child = NewCell(7, "pane");

            var stream = new MemoryStream();
            // The three callbacks return a new Guid or do nothing; the test checks only the cell's
            // own properties.
            XmlModelSerializer.Serialize(cell, stream, media => Guid.NewGuid(), table => { }, (name, type, value) => { });
            // The stream must be rewound before it can be loaded.
            stream.Position = 0;
            var document = XDocument.Load(stream);
            // The id resolver returns null for every id.
            var read = (Cell)XmlModelSerializer.Deserialize(document, _controller, id => null);

            // The root element's name is the ElementName from the attribute on CellMediator.
            Assert.Equal("Cell", document.Root.Name.LocalName);
            Assert.Equal(2.5, read.Value);
            Assert.Equal("roof", read.Label);
            Assert.Equal(7, read.Child.Value);
            Assert.Equal("pane", read.Child.Label);
            // A cell read back from XML is Active.
            Assert.Equal(ElementState.Active, read.State);
        }

        [Fact]
        public void DuplicateMakesADeepCopy()
        {
            var cell = NewCell(3, "wall");
            cell.Child = NewCell(4, "door");

            // The mediator copies nested cells too, so the copy's Child is a new object with the
            // same values.
            var copy = Mediators.GetMediator<Cell>().Duplicate(cell);

            Assert.NotSame(cell, copy);
            Assert.NotSame(cell.Child, copy.Child);
            Assert.Equal(3, copy.Value);
            Assert.Equal("wall", copy.Label);
            Assert.Equal(4, copy.Child.Value);
            Assert.Equal("door", copy.Child.Label);
        }
    }
}
