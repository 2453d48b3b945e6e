/*
 * Looks up localized strings for the current culture from one of two resource sets: German when
 * the culture name starts with "de", English otherwise. Callers use the single Instance, created
 * on first access. Each lookup first calls CheckResourceManager to point the shared
 * resourceManager field at the matching set, then reads the key with an explicit culture.
 */
using System;
using System.Globalization;
using System.Resources;

namespace RenteRia.Localization
{
    public class LocalizationManager
    {
        private const string DEFAULT_LANGUAGE = "en";

        /// <summary>
        /// Set by CheckResourceManager on each lookup, and null until the first lookup runs.
        /// </summary>
        ResourceManager resourceManager;
        ResourceManager resourceManagerEnglish;
        ResourceManager resourceManagerGerman;

        private static LocalizationManager _instance;

        public string GetString(string key)
        {
            string language = DEFAULT_LANGUAGE;
            // For example, "de-AT" gives "de", while "fr-FR" keeps "en", so any other culture
            // reads with the English culture.
            if (CultureInfo.CurrentCulture.Name.StartsWith("de"))
            {
                language = "de";
            }
            else if (CultureInfo.CurrentCulture.Name.StartsWith(DEFAULT_LANGUAGE))
            {
                language = DEFAULT_LANGUAGE;
            }

            CheckResourceManager();
            string val = resourceManager.GetString(key, new CultureInfo(language));

            //This will display the default language string
            //if the key has not been translated
            if (String.IsNullOrEmpty(val))
                val = resourceManager.GetString(key, new CultureInfo(DEFAULT_LANGUAGE));

            return val;
        }

        public string GetStringOrDefault(string key, string fallback)
        {
            // Stays null for cultures starting with neither "de" nor "en", such as "fr-FR", so the
            // method returns fallback without a lookup.
            string language = null;
            if (CultureInfo.CurrentCulture.Name.StartsWith("de"))
            {
                language = "de";
            }
            else if (CultureInfo.CurrentCulture.Name.StartsWith(DEFAULT_LANGUAGE))
            {
                language = DEFAULT_LANGUAGE;
            }

            CheckResourceManager();
            if (language == null)
                return fallback;

            string val = resourceManager.GetString(key, new CultureInfo(language));
            // An empty or missing translation also yields fallback instead of the default-language
            // text.
            if (String.IsNullOrEmpty(val))
                return fallback;

            return val;


        }

        public static LocalizationManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new LocalizationManager();

                return _instance;
            }
        }

        private LocalizationManager()
        {
            resourceManagerEnglish = new ResourceManager(typeof(AppResources));
            resourceManagerGerman = new ResourceManager(typeof(BugWorkaround.GermanResources));
        }

        /// <summary>
        /// Uses the same "de" prefix test as the lookups, so the chosen set matches the culture
        /// they pass.
        /// </summary>
        private void CheckResourceManager()
        {
            if (CultureInfo.CurrentCulture.Name.StartsWith("de"))
            {
                resourceManager = resourceManagerGerman;
                return;
            }
            resourceManager = resourceManagerEnglish;
        }
    }
}
