/*
 * Wraps a list of ClientDocument attachments. The list has no initializer, so it is null until
 * assigned.
 */
using FluentValidation;
using Dravonix.Models.MastersValidator;
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    public class mymodel {

        public List<ClientDocument> FileAttachments { get; set; }
    }

}
