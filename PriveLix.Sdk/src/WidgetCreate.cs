/*
 * Specifies a widget's position and size as row, column, height and width, with a title and
 * optional filters. Validate throws a Microsoft.Rest ValidationException if the title is null or
 * longer than 600 characters. It then calls Validate on each non-null FilterEdit in list order,
 * and an exception from any filter stops the walk.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class WidgetCreate
    {
        public WidgetCreate() { }

        /// <summary>
        /// The four layout values are non-nullable ints. An object built with the parameterless
        /// constructor holds 0 for each, and Validate does not reject that.
        /// </summary>
        public WidgetCreate(int widgetId, int row, int col, int height, int width, string title, IList<FilterEdit> filters = null)
        {
            WidgetId = widgetId;
            Row = row;
            Col = col;
            Height = height;
            Width = width;
            Title = title;
            Filters = filters;
        }

        [JsonProperty(PropertyName = "widgetId")]
        public int WidgetId { get; set; }

        [JsonProperty(PropertyName = "row")]
        public int Row { get; set; }

        [JsonProperty(PropertyName = "col")]
        public int Col { get; set; }

        [JsonProperty(PropertyName = "height")]
        public int Height { get; set; }

        [JsonProperty(PropertyName = "width")]
        public int Width { get; set; }

        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "filters")]
        public IList<FilterEdit> Filters { get; set; }

        public virtual void Validate()
        {
            if (Title == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Title");
            }
            if (Title != null)
            {
                if (Title.Length > 600)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Title", 600);
                }
                if (Title.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Title", 0);
                }
            }
            // A null Filters list and null entries inside it are both skipped, e.g. for a list of
            // [null, f] only f is validated.
            if (Filters != null)
            {
                foreach (var element in Filters)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
