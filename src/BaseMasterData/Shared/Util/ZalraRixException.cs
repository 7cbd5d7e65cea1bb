/*
 * Defines an exception hierarchy whose messages pass through SmartUtil.Translate, while LogMessage
 * keeps a second translation made with the flag set to true. The three order exceptions can only
 * be built through a static FromMessageGenerator factory. The caller fills the nested
 * MessageGenerator's Orders list and optional custom format strings first, then the private
 * constructor calls GenerateMessage while constructing the base. Each generator picks a singular
 * or plural text by Orders.Count, resolves a format string (custom text or language key plus an
 * optional plugin suffix), translates it and fills in order numbers with string.Format.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Base for the application's exceptions; every constructor except the parameterless one
    /// translates the message for Exception.Message and stores a separate log translation.
    /// </summary>
    public class ZalraRixException : Exception
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, so readers must allow for a
        /// missing log text.
        /// </summary>
        public string LogMessage;

        public ZalraRixException()
        {
        }
        public ZalraRixException(string message) : base(SmartUtil.Translate(message))
        {
            LogMessage = SmartUtil.Translate(message, true);
        }
        /// <summary>
        /// The prefix from scIO.GetPreErrorName() is prepended before translating, so both the
        /// displayed and the logged text carry it; a null scIO throws NullReferenceException here.
        /// </summary>
        public ZalraRixException(string message, SControlIO scIO) : base(SmartUtil.Translate(scIO.GetPreErrorName() + message))
        {
            LogMessage = SmartUtil.Translate(scIO.GetPreErrorName() + message, true);
        }
        /// <summary>
        /// The details text becomes its own ZalraRixException as the inner exception, so it is
        /// translated and gets a LogMessage of its own.
        /// </summary>
        public ZalraRixException(string message, string details) : base(SmartUtil.Translate(message), new ZalraRixException(details))
        {
            LogMessage = SmartUtil.Translate(message, true);
        }
        public ZalraRixException(string message, Exception innerException) : base(SmartUtil.Translate(message), innerException)
        {
            LogMessage = SmartUtil.Translate(message, true);
        }
    }


    /// <summary>
    /// Carries a second, shorter text alongside the full translated message.
    /// </summary>
    public class ValidationException : ZalraRixException
    {
        public string ShortMessage;
        /// <summary>
        /// The message is translated here and then passed to the base constructor, which applies
        /// Translate again to that already translated text.
        /// </summary>
        public ValidationException(string message, string shortMessage) : base(SmartUtil.Translate(message))
        {
            // Stored exactly as given, without translation.
            ShortMessage = shortMessage;
            // Overwrites the LogMessage the base constructor built from the translated text, so
            // the log text comes from the caller's raw message instead.
            LogMessage = SmartUtil.Translate(message, true);
        }
    }

    /// <summary>
    /// Uses the parameterless base, so Message is the framework default and LogMessage is null.
    /// </summary>
    public class FakeException : ZalraRixException
    {
        public FakeException() : base()
        {
        }
    }

    public class WebserviceNotImplementedException : ZalraRixException
    {
        /// <summary>
        /// Same as the parameterless base: no translated message and no LogMessage.
        /// </summary>
        public WebserviceNotImplementedException() : base()
        {
        }
    }

    public class TTTEUException : ZalraRixException
    {
        /// <summary>
        /// Passes both arguments on, so translation and LogMessage are handled by the base
        /// constructor.
        /// </summary>
        public TTTEUException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class OrderAssignedToOtherUserException : ZalraRixException
    {
        /// <summary>
        /// The only way to create this exception, because the constructor is private; the generator
        /// must be fully populated before this call.
        /// </summary>
        public static OrderAssignedToOtherUserException FromMessageGenerator(MessageGenerator messageGenerator)
        {
            return new OrderAssignedToOtherUserException(messageGenerator);
        }

        /// <summary>
        /// The message is produced while the base constructor runs, so generator fields changed
        /// afterwards have no effect on this instance.
        /// </summary>
        private OrderAssignedToOtherUserException(MessageGenerator messageGenerator)
            : base(messageGenerator.GenerateMessage())
        {
        }

        public class MessageGenerator
        {
            /// <summary>
            /// Must be non-null; GenerateMessage reads Count first and throws
            /// NullReferenceException otherwise.
            /// </summary>
            public List<SDataClassOrderWithOrderSpec> Orders = default;
            public string CustomErrorOrderAssignedToOtherUser = default;
            public string CustomErrorOrdersAssignedToOtherUser = default;
            /// <summary>
            /// When true, the default language keys may get a plugin-specific suffix; custom texts
            /// are never suffixed.
            /// </summary>
            public bool UseModuleSpecificLanguageKeys = true;

            public string GenerateMessage()
            {
                // Exactly one order gives the singular text; zero orders also take the plural
                // path, which then joins an empty list.
                if (Orders.Count == 1)
                {
                    return GenerateSingularMessage();
                }
                else
                {
                    return GeneratePluralMessage();
                }
            }

            private string GenerateSingularMessage()
            {
                SDataClassOrderWithOrderSpec order = Orders.First();

                // The resolved format is still passed through Translate below, so a custom text
                // can itself be a language key or plain text.
                string format = GetCurrentlyUsedFormatString("lang:errorOrderAssignedToOtherUser");

                // The translated format must use only {0}; any higher placeholder makes
                // string.Format throw FormatException with a single argument.
                return string.Format(
                    SmartUtil.Translate(format),
                    order.GetMapped("OrderNo"));
            }

            private string GeneratePluralMessage()
            {
                string format = GetCurrentlyUsedFormatString("lang:errorOrdersAssignedToOtherUser");

                // For two orders whose mapped OrderNo values are 100 and 200, {0} is filled with
                // "100, 200".
                return string.Format(
                    SmartUtil.Translate(format),
                    string.Join(", ", Orders.Select(order => order.GetMapped("OrderNo"))));
            }

            private string GetCurrentlyUsedFormatString(string languageKey)
            {
                // A non-empty custom text wins; a null or empty one falls back to the key with the
                // suffix appended. Any other key throws ArgumentException, and only the fixed keys
                // above reach this method.
                return languageKey switch
                {
                    "lang:errorOrderAssignedToOtherUser" =>
                        string.IsNullOrEmpty(CustomErrorOrderAssignedToOtherUser) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorOrderAssignedToOtherUser,

                    "lang:errorOrdersAssignedToOtherUser" =>
                        string.IsNullOrEmpty(CustomErrorOrdersAssignedToOtherUser) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorOrdersAssignedToOtherUser,

                    _ => throw new ArgumentException("language key " + languageKey + " not supported"),
                };

                string getPluginSuffixIfPossibleAndEnabled()
                {
                    if (!UseModuleSpecificLanguageKeys)
                    {
                        return "";
                    }

                    // Without a current plugin config the name is empty, which matches neither
                    // listed name and yields no suffix.
                    string pluginShortName = SmartUtil.CurrentPluginConfig?.GetPluginShortName() ?? "";

                    // Only these two short names produce a suffix, built with FirstCharToUpper and
                    // appended directly to the language key.
                    if (pluginShortName.In(new List<string> { "goodsreceipt", "picking" }))
                    {
                        return pluginShortName.FirstCharToUpper();
                    }
                    return "";
                }
            }
        }
    }

    public class OrderLockedException : ZalraRixException
    {
        public static OrderLockedException FromMessageGenerator(MessageGenerator messageGenerator)
        {
            return new OrderLockedException(messageGenerator);
        }

        /// <summary>
        /// As with the other order exceptions, the message is fixed during construction from the
        /// generator's current state.
        /// </summary>
        private OrderLockedException(MessageGenerator messageGenerator)
            : base(messageGenerator.GenerateMessage())
        {
        }

        public class MessageGenerator
        {
            public List<SDataClassOrderWithOrderSpec> Orders = default;
            public string CustomErrorOrderLocked = default;
            public string CustomErrorOrdersLocked = default;
            /// <summary>
            /// Custom format for one line of the plural message; it is applied once per order.
            /// </summary>
            public string CustomErrorOrdersLockedOrderByUser = default;
            public bool UseModuleSpecificLanguageKeys = true;

            public string GenerateMessage()
            {
                if (Orders.Count == 1)
                {
                    return GenerateSingularMessage();
                }
                else
                {
                    return GeneratePluralMessage();
                }
            }

            private string GenerateSingularMessage()
            {
                SDataClassOrderWithOrderSpec order = Orders.First();

                // The singular format receives the order number as {0} and the locking user id as
                // {1}.
                string format = GetCurrentlyUsedFormatString("lang:errorOrderLocked");

                // An order whose OrderSpec is null throws NullReferenceException when
                // LockingUserId is read.
                return string.Format(
                    SmartUtil.Translate(format),
                    order.GetMapped("OrderNo"),
                    order.OrderSpec.LockingUserId);
            }

            private string GeneratePluralMessage()
            {
                // Each order is rendered with the per-line format, and the lines are concatenated
                // with no separator, so any spacing or line breaks must come from that format.
                string orderLinesFormat = GetCurrentlyUsedFormatString("lang:errorOrdersLockedOrderByUser");

                // The per-line format is translated again for each order, because the translation
                // happens inside the Select.
                var orderLines = Orders
                    .Select(order => string.Format(
                        SmartUtil.Translate(orderLinesFormat),
                        order.GetMapped("OrderNo"),
                        order.OrderSpec.LockingUserId));

                string format = GetCurrentlyUsedFormatString("lang:errorOrdersLocked");

                // The joined lines fill {0} of the outer plural format.
                return string.Format(SmartUtil.Translate(format), string.Join("", orderLines));
            }

            private string GetCurrentlyUsedFormatString(string languageKey)
            {
                return languageKey switch
                {
                    "lang:errorOrderLocked" =>
                        string.IsNullOrEmpty(CustomErrorOrderLocked) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorOrderLocked,

                    "lang:errorOrdersLocked" =>
                        string.IsNullOrEmpty(CustomErrorOrdersLocked) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorOrdersLocked,

                    "lang:errorOrdersLockedOrderByUser" =>
                        string.IsNullOrEmpty(CustomErrorOrdersLockedOrderByUser) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorOrdersLockedOrderByUser,

                    _ => throw new ArgumentException("language key " + languageKey + " not supported"),
                };

                string getPluginSuffixIfPossibleAndEnabled()
                {
                    if (!UseModuleSpecificLanguageKeys)
                    {
                        return "";
                    }

                    string pluginShortName = SmartUtil.CurrentPluginConfig?.GetPluginShortName() ?? "";

                    if (pluginShortName.In(new List<string> { "goodsreceipt", "picking" }))
                    {
                        return pluginShortName.FirstCharToUpper();
                    }
                    return "";
                }
            }
        }
    }

    public class OrderStatusNotAllowedException : ZalraRixException
    {
        public static OrderStatusNotAllowedException FromMessageGenerator(MessageGenerator messageGenerator)
        {
            return new OrderStatusNotAllowedException(messageGenerator);
        }

        private OrderStatusNotAllowedException(MessageGenerator messageGenerator)
            : base(messageGenerator.GenerateMessage())
        {
        }

        public class MessageGenerator
        {
            /// <summary>
            /// Each order's Status decides which message text is chosen.
            /// </summary>
            public List<SDataClassOrderWithOrderSpec> Orders = default;
            public string CustomErrorCannotEnterOrderAlreadyProcessed = default;
            public string CustomErrorCannotEnterOrdersAlreadyProcessed = default;
            public string CustomErrorCannotEnterOrderInProgress = default;
            public string CustomErrorCannotEnterOrdersInProgress = default;
            public string CustomErrorCannotEnterOrderBecauseOfStatus = default;
            public string CustomErrorCannotEnterOrdersBecauseOfStatus = default;
            public bool UseModuleSpecificLanguageKeys = true;

            public string GenerateMessage()
            {
                if (Orders.Count == 1)
                {
                    return GenerateSingularMessage();
                }
                else
                {
                    return GeneratePluralMessage();
                }
            }

            private string GenerateSingularMessage()
            {
                SDataClassOrderWithOrderSpec order = Orders.First();

                // Local helper that captures the single order; it reads OrderNo with Get, while
                // the plural path uses GetMapped.
                string formatSingleOrderMessage(string languageKey)
                {
                    string format = GetCurrentlyUsedFormatString(languageKey);
                    return string.Format(
                        SmartUtil.Translate(format),
                        order.Get("OrderNo"));
                }

                // The checks run in order: processed first, then in progress, and any other status
                // gets the generic status message.
                if (order.Status == OrderStatusUtil.GetActualOrderStatusForStatusSuffix(EWarehouseOrderStatusSuffix.Processed))
                {
                    return formatSingleOrderMessage("lang:errorCannotEnterOrderAlreadyProcessed");
                }
                else if (order.Status == OrderStatusUtil.GetActualOrderStatusForStatusSuffix(EWarehouseOrderStatusSuffix.InProgress))
                {
                    return formatSingleOrderMessage("lang:errorCannotEnterOrderInProgress");
                }
                else
                {
                    return formatSingleOrderMessage("lang:errorCannotEnterOrderBecauseOfStatus");
                }
            }

            private string GeneratePluralMessage()
            {
                // All on an empty Orders list returns true, so zero orders produce the
                // already-processed message with an empty order list.
                if (Orders.All(order => order.Status == OrderStatusUtil.GetActualOrderStatusForStatusSuffix(EWarehouseOrderStatusSuffix.Processed)))
                {
                    return formatPluralOrderMessage("lang:errorCannotEnterOrdersAlreadyProcessed");
                }

                // This check compares status suffixes via GetStatusSuffix, whereas the processed
                // check compares the full Status value.
                if (Orders.All(x => OrderStatusUtil.GetStatusSuffix(x) == OrderStatusUtil.GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.InProgress)))
                {
                    return formatPluralOrderMessage("lang:errorCannotEnterOrdersInProgress");
                }

                // Declared after the early returns yet callable from them, because a local
                // function is in scope throughout its enclosing method.
                string formatPluralOrderMessage(string languageKey)
                {
                    string format = GetCurrentlyUsedFormatString(languageKey);
                    return string.Format(
                        SmartUtil.Translate(format),
                        string.Join(", ", Orders.Select(x => x.GetMapped("OrderNo"))));
                }

                // Reached when the orders have mixed statuses or share a status other than these
                // two, for example one processed and one in progress.
                return formatPluralOrderMessage("lang:errorCannotEnterOrdersBecauseOfStatus");
            }

            private string GetCurrentlyUsedFormatString(string languageKey)
            {
                // Same rule as the other generators: a non-empty custom text for the matching key
                // replaces the key and its suffix.
                return languageKey switch
                {
                    "lang:errorCannotEnterOrderAlreadyProcessed" =>
                        string.IsNullOrEmpty(CustomErrorCannotEnterOrderAlreadyProcessed) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorCannotEnterOrderAlreadyProcessed,

                    "lang:errorCannotEnterOrderInProgress" =>
                        string.IsNullOrEmpty(CustomErrorCannotEnterOrderInProgress) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorCannotEnterOrderInProgress,

                    "lang:errorCannotEnterOrderBecauseOfStatus" =>
                        string.IsNullOrEmpty(CustomErrorCannotEnterOrderBecauseOfStatus) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorCannotEnterOrderBecauseOfStatus,

                    "lang:errorCannotEnterOrdersAlreadyProcessed" =>
                        string.IsNullOrEmpty(CustomErrorCannotEnterOrdersAlreadyProcessed) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorCannotEnterOrdersAlreadyProcessed,

                    "lang:errorCannotEnterOrdersInProgress" =>
                        string.IsNullOrEmpty(CustomErrorCannotEnterOrdersInProgress) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorCannotEnterOrdersInProgress,

                    "lang:errorCannotEnterOrdersBecauseOfStatus" =>
                        string.IsNullOrEmpty(CustomErrorCannotEnterOrdersBecauseOfStatus) ?
                            languageKey + getPluginSuffixIfPossibleAndEnabled() : CustomErrorCannotEnterOrdersBecauseOfStatus,

                    _ => throw new ArgumentException("language key " + languageKey + " not supported"),
                };

                string getPluginSuffixIfPossibleAndEnabled()
                {
                    if (!UseModuleSpecificLanguageKeys)
                    {
                        return "";
                    }

                    // The plugin name is read again on each call, so the suffix follows whichever
                    // plugin config is current when the message is built.
                    string pluginShortName = SmartUtil.CurrentPluginConfig?.GetPluginShortName() ?? "";

                    if (pluginShortName.In(new List<string> { "goodsreceipt", "picking" }))
                    {
                        return pluginShortName.FirstCharToUpper();
                    }
                    return "";
                }
            }
        }
    }
}
