/*
 * Builds indented text dumps of two view models and provides equality checks between Rialto model
 * objects and the application's own device wrappers. The DisplayAsString overloads walk a model's
 * items, children or subscriptions and append one line per fact to a StringBuilder. Each nesting
 * level is marked by extra leading tabs and closed by an "End of" line. The ExtendedEquals
 * overloads compare by title, direction, endpoint id and type, or device names, so a model entry
 * can be matched against an existing Device without reference equality.
 */
using RialtoManagerWebsocketClient;
using System;
using System.Linq;
using System.Text;

namespace TalvoFen
{
    public static class ModelExtensions
    {
        public static string DisplayAsString(this ViaEndpointsViewModel m)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(String.Format("Model output for {0}", (m.direction == RialtoAudioDirection.SOURCE) ? "Source" : "Sink"));

            sb.AppendLine(String.Format("Model has {0} items", m.getItems().Count));

            foreach (ViaEndpointsViewModel.Item item in m.getItems())
            {
                if(item.rdDevice != null)
                {
                    // Counts channels in both directions, and is written only when the item has an
                    // rdDevice, so some item blocks lack this line.
                    sb.AppendLine(String.Format("i->getChannels - {0}", item.rdDevice.getChannels(
                        RDDirection.RD_DIRECTION_BOTH).Count));
                }
                

                sb.AppendLine(String.Format("\tItem Title {0} has {1} children", item.title, item.children.Count));

                foreach (ViaEndpointsViewModel.Item child in item.children)
                {
                    sb.AppendLine("\t\tChild Output");

                    IRialtoPrimaryEndpoint primary = child.endpoint;
                    if (primary != null)
                    {
                        primary.getDestinations();
                    }

                    if (child.rdDevice != null)
                    {
                        // TX groups are listed before RX groups; each group contributes a header
                        // line followed by its id and name.
                        foreach (RDChannelGroup channel in child.rdDevice.getChannelGroups(RDDirection.RD_DIRECTION_TX))
                        {
                            sb.AppendLine("\t\t\tVIA_VIA TX");
                            sb.AppendLine(String.Format("\t\t\tgetID() = {0}", channel.getIdUTF8()));
                            sb.AppendLine(String.Format("\t\t\tgetName() = {0}", channel.getName()));
                        }

                        foreach (RDChannelGroup channel in child.rdDevice.getChannelGroups(RDDirection.RD_DIRECTION_RX))
                        {
                            sb.AppendLine("\t\t\tVIA_VIA RX");
                            sb.AppendLine(String.Format("\t\t\tgetID() = {0}", channel.getIdUTF8()));
                            sb.AppendLine(String.Format("\t\t\tgetName() = {0}", channel.getName()));
                        }
                    }

                    // The {2} slot is empty when the child is visible and " not" otherwise, giving
                    // "is available" or "is not available".
                    sb.AppendLine(String.Format("\t\t\tChild Title {0} has {1} children and is{2} available",
                                    child.title,
                                    child.children.Count,
                                    child.isVisible ? String.Empty : " not"
                                    ));

                    // Only reports whether the converter produced an image for the icon path: a
                    // null result prints "null", anything else "exists".
                    sb.AppendLine(String.Format("\t\t\tIcon Path {0}",
                        EndpointToIconBmpConverter.GetConverter().Convert(child.iconPath, false) == null ? "null" : "exists"));

                    if (child.endpoint == null)
                        sb.AppendLine("\t\t\tEndpoint is null");
                    else
                    {
                        sb.AppendLine(String.Format("\t\t\tID {0}", child.endpoint.endpointId.id));
                        sb.AppendLine(String.Format("\t\t\tType {0}", child.endpoint.endpointId.type));
                        sb.AppendLine(String.Format("\t\t\tName {0}", child.endpoint.getDisplayNameUTF8()));
                    }
                    sb.AppendLine("\t\tEnd of Child Output");
                }

                sb.AppendLine("\tEnd of item output");
            }

            sb.AppendLine("End of Model output");

            return sb.ToString();
        }

        public static string DisplayAsString(this ViaSinkViewModel m)
        {
            IRialtoPrimaryEndpoint primary = m.getEndpoint();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(String.Format("Model output for {0}", (primary == null) ? "Endpoint NULL" : primary.getDisplayNameUTF8()));

            if (primary != null)
            {
                // idx is shared by both kinds of subscription and advances once per printed block.
                // A subscription with both a source endpoint and source channels therefore takes
                // two numbers, e.g. 0 and 1, and the next subscription starts at 2.
                int idx = 0;
                foreach (var sub in primary.mixInputSubscriptions)
                {
                    var endpoint = sub.getSourceEndpoint();
                    if (endpoint != null)
                    {
                        sb.AppendLine(String.Format("\tSubscription {0} is endpoint subscription", idx++));
                        sb.AppendLine(String.Format("\t\tSubscription Name {0}", endpoint.getDisplayNameUTF8()));
                    }

                    if (sub.getSourceChannels() != null)
                    {
                        sb.AppendLine(String.Format("\tSubscription {0} is channels subscription", idx++));
                        // The name printed here comes from the view model's source display string,
                        // not from the subscription itself.
                        sb.AppendLine(String.Format("\t\tSubscription Name {0}", m.getSourceDisplayStringUTF8()));
                    }
                }
            }

            sb.AppendLine("End of Model output");

            return sb.ToString();
        }

        /// <summary>
        /// Items and containers are matched on title alone.
        /// </summary>
        public static bool ExtendedEquals(this ViaEndpointsViewModel.Item a, DeviceContainer b)
        {
            return a.title == b.Title;
        }

        public static bool ExtendedEquals(this RDChannelGroup a, ViaDevice b)
        {
            // Channel groups are identified by their UTF-8 id string; names are not compared.
            return b.ChannelGroup.getIdUTF8() == a.getIdUTF8();
        }

        public static bool ExtendedEquals(this ViaEndpointsViewModel.Item a, Device b)
        {
            // Title and direction must match first. A LocalDevice then also needs the same
            // endpoint id and type, and a DanteDevice the same device display name. Any other
            // Device kind matches on title and direction alone.
            if (a.title != b.FullTitleString || a.direction != b.Direction)
            { return false; }

            if (b is LocalDevice ld)
            {
                // EndpointType is held as a string, so the endpoint's type is compared through its
                // ToString form.
                if (ld.EndpointID != a.endpoint.endpointId.id ||
                    ld.EndpointType != a.endpoint.endpointId.type.ToString())
                {
                    return false;
                }
            }
            else if (b is DanteDevice dd)
            {
                if (dd.RdDev.getDisplayName() != a.rdDevice.getDisplayName())
                {
                    return false;
                }
            }
            else
            {
                //Placeholder device? just return true.
                return true;
            }

            return true;
        }

        public static bool ExtendedEquals(this Device d, RDDevice dapiDev)
        {
            // Any Device that is not a DanteDevice gives false; otherwise both the display name
            // and the name of the wrapped device must equal those of dapiDev.
            return
                    d is DanteDevice &&
                    (d as DanteDevice).RdDev.getDisplayName() == dapiDev.getDisplayName() &&
                    (d as DanteDevice).RdDev.getName() == dapiDev.getName();
        }

        public static bool ExtendedEquals(this Device d, IRialtoLocalEndpoint irle)
        {
            // Local endpoints match on endpoint id only; the type is not compared here, unlike the
            // Item overload.
            return d is LocalDevice && (d as LocalDevice).EndpointID == irle.endpointId.id;
        }
    }
}
