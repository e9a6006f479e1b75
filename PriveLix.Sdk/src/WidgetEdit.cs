/*
 * Identifies a widget by SpecificWidgetId and carries a required title, nullable layout values and
 * optional filters. Validation matches WidgetCreate: a null title or one over 600 characters
 * throws a Microsoft.Rest ValidationException. After that, each non-null FilterEdit validates
 * itself.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class WidgetEdit
    {
        public WidgetEdit() { }

        /// <summary>
        /// Unlike WidgetCreate, the layout values are nullable int. A caller can leave row, col,
        /// height and width null, e.g. to send only a new title.
        /// </summary>
        public WidgetEdit(int specificWidgetId, string title, int? row = null, int? col = null, int? height = null, int? width = null, IList<FilterEdit> filters = null)
        {
            SpecificWidgetId = specificWidgetId;
            Title = title;
            Row = row;
            Col = col;
            Height = height;
            Width = width;
            Filters = filters;
        }

        [JsonProperty(PropertyName = "specificWidgetId")]
        public int SpecificWidgetId { get; set; }

        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "row")]
        public int? Row { get; set; }

        [JsonProperty(PropertyName = "col")]
        public int? Col { get; set; }

        [JsonProperty(PropertyName = "height")]
        public int? Height { get; set; }

        [JsonProperty(PropertyName = "width")]
        public int? Width { get; set; }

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
                // A 600-character title passes, while 601 throws MaxLength with limit 600 before
                // any filter is checked.
                if (Title.Length > 600)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Title", 600);
                }
                if (Title.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Title", 0);
                }
            }
            if (Filters != null)
            {
                // Filters are checked in list order. If a FilterEdit.Validate call throws, the
                // exception propagates and later filters are not checked.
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
