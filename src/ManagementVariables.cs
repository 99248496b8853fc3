/*
 * Builds four lookup tables on first use and then reuses them. Two tables map bminq and bminp
 * codes to display strings, and two map strings back to bminq codes. Each getter checks its cache
 * field; on the first call it fills a local dictionary, stores it in the field and returns that
 * same instance from then on. The display strings are the OperationNameNNN fields, which static
 * initializers set once from bmiou.rgsqk. Both code tables yield bminq values, which are the keys
 * of ManagementOperationNameDict, so a string can be turned into display text by chaining the two
 * lookups.
 */
using System.Collections.Generic;
using CytaTro.Server.DraroTec;

// ReSharper disable CheckNamespace

internal static class ManagementVariables
{
    /// <summary>
    /// Cache for ManagementOperationNameDict. It stays null until the first get finishes building
    /// the table, and the code shown assigns it nowhere else.
    /// </summary>
    private static Dictionary<bminq, string> managementOperationNameDict;
    /// <summary>
    /// Cache for ManagementExtendedOperationDictionary, keyed by bminp rather than bminq, so its
    /// keys can't be mixed with the other name table.
    /// </summary>
    private static Dictionary<bminp, string> managementExtendedOperationNameDict;
    /// <summary>
    /// Cache for ManagementOperationCodeDict, the string-to-bminq table. It is null until the first
    /// get.
    /// </summary>
    private static Dictionary<string, bminq> managementOperationCodeDict;
    /// <summary>
    /// Cache for ManagementExtendedOperationCodeDictionary. Like the field above, it holds bminq
    /// values, not bminp.
    /// </summary>
    private static Dictionary<string, bminq> managementExtendedOperationCodeDict;

    /// <summary>
    /// Maps each listed bminq code to its display string. rporx and rpory both map to string.Empty,
    /// so an empty result does not say which of the two was looked up.
    /// </summary>
    internal static Dictionary<bminq, string> ManagementOperationNameDict
    {
        get
        {
            // Each caller gets the one cached, mutable dictionary. Adding or removing entries
            // through it changes what every later caller sees.
            if (managementOperationNameDict != null) return managementOperationNameDict;

            // The table is filled in a local and published only after the last Add, so the cache
            // field never holds a partly built dictionary. Dictionary.Add throws ArgumentException
            // on a repeated key. If that happens the field stays null, and the next get rebuilds
            // the table and throws again.
            Dictionary<bminq, string> tempDict = new Dictionary<bminq, string>();

            tempDict.Add(bminq.rporx, string.Empty);
            // Both code tables turn string.Empty back into rporx, never rpory. Going from rpory
            // through its empty name therefore does not lead back to rpory.
            tempDict.Add(bminq.rpory, string.Empty);
            // The Add order (102 to 105, 107 to 116, then 101, 098 ...) has no effect on lookups.
            // Dictionary does not promise an enumeration order, so callers should not rely on it.
            // What matters is that each enum member keeps its exact pairing.
            tempDict.Add(bminq.rposo, OperationName102);
            tempDict.Add(bminq.rposp, OperationName103);
            tempDict.Add(bminq.rposq, OperationName104);
            tempDict.Add(bminq.rposr, OperationName105);
            tempDict.Add(bminq.rpose, OperationName107);
            tempDict.Add(bminq.rposf, OperationName108);
            tempDict.Add(bminq.rposg, OperationName109);
            tempDict.Add(bminq.rposh, OperationName110);
            tempDict.Add(bminq.rposi, OperationName111);
            tempDict.Add(bminq.rposj, OperationName112);
            tempDict.Add(bminq.rposs, OperationName113);
            tempDict.Add(bminq.rpost, OperationName114);
            tempDict.Add(bminq.rposu, OperationName115);
            tempDict.Add(bminq.rposv, OperationName116);
            // rposm takes 101 while rposk, rposn and rposl take 098, 099 and 100. The enum letters
            // and the name numbers do not run in step, so copy pairs one by one when editing.
            tempDict.Add(bminq.rposm, OperationName101);
            tempDict.Add(bminq.rposk, OperationName098);
            tempDict.Add(bminq.rposn, OperationName099);
            tempDict.Add(bminq.rposl, OperationName100);
            tempDict.Add(bminq.rposw, OperationName085);
            tempDict.Add(bminq.rposx, OperationName086);
            tempDict.Add(bminq.rposy, OperationName087);
            tempDict.Add(bminq.rposz, OperationName088);
            tempDict.Add(bminq.rpota, OperationName089);
            tempDict.Add(bminq.rpotb, OperationName090);
            tempDict.Add(bminq.rpotc, OperationName091);
            tempDict.Add(bminq.rpotd, OperationName092);
            tempDict.Add(bminq.rpote, OperationName093);
            tempDict.Add(bminq.rpotf, OperationName094);
            tempDict.Add(bminq.rpotg, OperationName095);
            tempDict.Add(bminq.rpoth, OperationName096);
            tempDict.Add(bminq.rpoti, OperationName097);
            // rpotx takes 084 and rpotw takes 083, while rpoty to rpoua take 080 to 082. The
            // pairing is set by these lines, not by any alphabetical rule.
            tempDict.Add(bminq.rpotx, OperationName084);
            tempDict.Add(bminq.rpoty, OperationName080);
            tempDict.Add(bminq.rpotz, OperationName081);
            tempDict.Add(bminq.rpoua, OperationName082);
            tempDict.Add(bminq.rpotw, OperationName083);
            tempDict.Add(bminq.rpotj, OperationName067);
            tempDict.Add(bminq.rpotk, OperationName068);
            tempDict.Add(bminq.rpotl, OperationName069);
            tempDict.Add(bminq.rpotm, OperationName070);
            tempDict.Add(bminq.rpotn, OperationName071);
            tempDict.Add(bminq.rpoto, OperationName072);
            tempDict.Add(bminq.rpotp, OperationName073);
            tempDict.Add(bminq.rpotq, OperationName074);
            tempDict.Add(bminq.rpotr, OperationName075);
            tempDict.Add(bminq.rpots, OperationName076);
            tempDict.Add(bminq.rpott, OperationName077);
            tempDict.Add(bminq.rpotu, OperationName078);
            tempDict.Add(bminq.rpotv, OperationName079);
            tempDict.Add(bminq.rpout, OperationName059);
            tempDict.Add(bminq.rpouu, OperationName060);
            tempDict.Add(bminq.rpouv, OperationName061);
            tempDict.Add(bminq.rpouw, OperationName062);
            // rpous takes 058 even though it is added after rpout to rpouw (059 to 062).
            tempDict.Add(bminq.rpous, OperationName058);
            tempDict.Add(bminq.rpoub, OperationName045);
            tempDict.Add(bminq.rpouc, OperationName046);
            tempDict.Add(bminq.rpoud, OperationName047);
            tempDict.Add(bminq.rpoue, OperationName048);
            tempDict.Add(bminq.rpouf, OperationName049);
            tempDict.Add(bminq.rpoug, OperationName050);
            tempDict.Add(bminq.rpouh, OperationName051);
            tempDict.Add(bminq.rpoui, OperationName052);
            tempDict.Add(bminq.rpouk, OperationName053);
            tempDict.Add(bminq.rpoul, OperationName054);
            tempDict.Add(bminq.rpoum, OperationName055);
            tempDict.Add(bminq.rpoun, OperationName056);
            // rpouj takes 057 and is added after rpouk to rpoun (053 to 056), so its letter and
            // its number sit in different places.
            tempDict.Add(bminq.rpouj, OperationName057);
            tempDict.Add(bminq.rpouo, OperationName063);
            tempDict.Add(bminq.rpoup, OperationName064);
            tempDict.Add(bminq.rpouq, OperationName065);
            tempDict.Add(bminq.rpour, OperationName066);
            // Not every OperationNameNNN appears in this table. Numbers 106, 117 and 118 have no
            // code here. A code that is not added makes the indexer throw
            // KeyNotFoundException; use TryGetValue when a code might be missing.
            tempDict.Add(bminq.rpovl, OperationName037);
            tempDict.Add(bminq.rpovm, OperationName038);
            tempDict.Add(bminq.rpovn, OperationName039);
            tempDict.Add(bminq.rpovo, OperationName040);
            // rpovk takes 036, one below rpovl to rpovo (037 to 040).
            tempDict.Add(bminq.rpovk, OperationName036);
            tempDict.Add(bminq.rpoux, OperationName023);
            tempDict.Add(bminq.rpouy, OperationName024);
            tempDict.Add(bminq.rpouz, OperationName025);
            tempDict.Add(bminq.rpova, OperationName026);
            tempDict.Add(bminq.rpovb, OperationName027);
            tempDict.Add(bminq.rpovc, OperationName028);
            tempDict.Add(bminq.rpovd, OperationName029);
            tempDict.Add(bminq.rpove, OperationName030);
            tempDict.Add(bminq.rpovg, OperationName032);
            tempDict.Add(bminq.rpovh, OperationName033);
            tempDict.Add(bminq.rpovi, OperationName034);
            tempDict.Add(bminq.rpovj, OperationName035);
            // rpovf takes 031, while rpovg to rpovj take 032 to 035.
            tempDict.Add(bminq.rpovf, OperationName031);
            tempDict.Add(bminq.rpovp, OperationName041);
            tempDict.Add(bminq.rpovq, OperationName042);
            tempDict.Add(bminq.rpovr, OperationName043);
            tempDict.Add(bminq.rpovs, OperationName044);
            tempDict.Add(bminq.rpovt, OperationName001);
            tempDict.Add(bminq.rpovu, OperationName002);
            tempDict.Add(bminq.rpovv, OperationName003);
            tempDict.Add(bminq.rpovw, OperationName004);
            tempDict.Add(bminq.rpovx, OperationName005);
            tempDict.Add(bminq.rpovy, OperationName006);
            tempDict.Add(bminq.rpovz, OperationName007);
            tempDict.Add(bminq.rpowa, OperationName008);
            tempDict.Add(bminq.rpowc, OperationName010);
            tempDict.Add(bminq.rpowd, OperationName011);
            tempDict.Add(bminq.rpowe, OperationName012);
            tempDict.Add(bminq.rpowf, OperationName013);
            // rpowb takes 009 and is added after rpowc to rpowf (010 to 013).
            tempDict.Add(bminq.rpowb, OperationName009);
            tempDict.Add(bminq.rpowg, OperationName014);
            tempDict.Add(bminq.rpowh, OperationName015);
            tempDict.Add(bminq.rpowi, OperationName016);
            tempDict.Add(bminq.rpowj, OperationName017);
            tempDict.Add(bminq.rpowk, OperationName018);
            tempDict.Add(bminq.rpowl, OperationName019);
            tempDict.Add(bminq.rpowm, OperationName020);
            tempDict.Add(bminq.rpown, OperationName021);
            tempDict.Add(bminq.rpowo, OperationName022);

            // Publishing is a single reference assignment with no lock. Concurrent first calls may
            // each build a table, and the later assignment replaces the earlier one; both hold the
            // same pairs.
            managementOperationNameDict = tempDict;

            return managementOperationNameDict;
        }
    }

    /// <summary>
    /// Maps bminp codes to display strings. It reuses the same OperationNameNNN fields as the bminq
    /// table, so a bminp entry and a bminq entry can show identical text. Only names 045 to 116
    /// appear here; 001 to 044 appear only in the bminq table.
    /// </summary>
    internal static Dictionary<bminp, string> ManagementExtendedOperationDictionary
    {
        get
        {
            // The same lazy pattern as the bminq table: the cached instance is returned and shared
            // by every caller.
            if (managementExtendedOperationNameDict != null) return managementExtendedOperationNameDict;

            Dictionary<bminp, string> tempDict = new Dictionary<bminp, string>();

            // gsyic is the only bminp entry with an empty name.
            tempDict.Add(bminp.gsyic, string.Empty);
            tempDict.Add(bminp.gsyii, OperationName102);
            tempDict.Add(bminp.gsyij, OperationName103);
            tempDict.Add(bminp.gsyik, OperationName104);
            tempDict.Add(bminp.gsyil, OperationName105);
            tempDict.Add(bminp.gsyim, OperationName107);
            tempDict.Add(bminp.gsyin, OperationName108);
            tempDict.Add(bminp.gsyio, OperationName109);
            tempDict.Add(bminp.gsyip, OperationName110);
            // gsyiq takes OperationName106. No bminq entry uses this name, so text 106 is
            // reachable only through the bminp table.
            tempDict.Add(bminp.gsyiq, OperationName106);
            tempDict.Add(bminp.gsyir, OperationName111);
            tempDict.Add(bminp.gsyis, OperationName112);
            tempDict.Add(bminp.gsyit, OperationName113);
            tempDict.Add(bminp.gsyiu, OperationName114);
            tempDict.Add(bminp.gsyiv, OperationName115);
            tempDict.Add(bminp.gsyiw, OperationName116);
            tempDict.Add(bminp.gsyja, OperationName101);
            tempDict.Add(bminp.gsyix, OperationName098);
            tempDict.Add(bminp.gsyiy, OperationName099);
            tempDict.Add(bminp.gsyiz, OperationName100);
            tempDict.Add(bminp.gsyjb, OperationName085);
            tempDict.Add(bminp.gsyjc, OperationName086);
            tempDict.Add(bminp.gsyjd, OperationName087);
            tempDict.Add(bminp.gsyje, OperationName088);
            tempDict.Add(bminp.gsyjf, OperationName089);
            tempDict.Add(bminp.gsyjg, OperationName090);
            tempDict.Add(bminp.gsyjh, OperationName091);
            tempDict.Add(bminp.gsyji, OperationName092);
            tempDict.Add(bminp.gsyjj, OperationName093);
            tempDict.Add(bminp.gsyjk, OperationName094);
            tempDict.Add(bminp.gsyjl, OperationName095);
            tempDict.Add(bminp.gsyjm, OperationName096);
            tempDict.Add(bminp.gsyjn, OperationName097);
            // gsyjq takes 084 and gsyjr takes 083, while gsyjo, gsyjp and gsyjs take 080, 081 and
            // 082.
            tempDict.Add(bminp.gsyjq, OperationName084);
            tempDict.Add(bminp.gsyjo, OperationName080);
            tempDict.Add(bminp.gsyjp, OperationName081);
            tempDict.Add(bminp.gsyjs, OperationName082);
            tempDict.Add(bminp.gsyjr, OperationName083);
            tempDict.Add(bminp.gsyjt, OperationName067);
            tempDict.Add(bminp.gsyju, OperationName068);
            tempDict.Add(bminp.gsyjv, OperationName069);
            tempDict.Add(bminp.gsyjw, OperationName070);
            tempDict.Add(bminp.gsyjx, OperationName071);
            tempDict.Add(bminp.gsyjy, OperationName072);
            tempDict.Add(bminp.gsyjz, OperationName073);
            tempDict.Add(bminp.gsyka, OperationName074);
            tempDict.Add(bminp.gsykb, OperationName075);
            tempDict.Add(bminp.gsykc, OperationName076);
            tempDict.Add(bminp.gsykd, OperationName077);
            tempDict.Add(bminp.gsyke, OperationName078);
            tempDict.Add(bminp.gsykf, OperationName079);
            tempDict.Add(bminp.gsykh, OperationName059);
            tempDict.Add(bminp.gsyki, OperationName060);
            tempDict.Add(bminp.gsykj, OperationName061);
            tempDict.Add(bminp.gsykk, OperationName062);
            // gsykg takes 058 and is added after gsykh to gsykk (059 to 062), matching how rpous
            // is placed in the bminq table.
            tempDict.Add(bminp.gsykg, OperationName058);
            tempDict.Add(bminp.gsykl, OperationName045);
            tempDict.Add(bminp.gsykm, OperationName046);
            tempDict.Add(bminp.gsykn, OperationName047);
            tempDict.Add(bminp.gsyko, OperationName048);
            tempDict.Add(bminp.gsykp, OperationName049);
            tempDict.Add(bminp.gsykq, OperationName050);
            tempDict.Add(bminp.gsykr, OperationName051);
            tempDict.Add(bminp.gsyks, OperationName052);
            tempDict.Add(bminp.gsykt, OperationName053);
            tempDict.Add(bminp.gsyku, OperationName054);
            tempDict.Add(bminp.gsykv, OperationName055);
            tempDict.Add(bminp.gsykw, OperationName056);
            // Here gsykx takes 057 and follows gsykw in letter order, unlike the bminq table,
            // where rpouj takes 057.
            tempDict.Add(bminp.gsykx, OperationName057);
            tempDict.Add(bminp.gsyky, OperationName063);
            tempDict.Add(bminp.gsykz, OperationName064);
            tempDict.Add(bminp.gsyla, OperationName065);
            tempDict.Add(bminp.gsylb, OperationName066);

            // Assigned only after every Add has succeeded; a throwing Add leaves the field null.
            managementExtendedOperationNameDict = tempDict;

            return managementExtendedOperationNameDict;
        }
    }

    /// <summary>
    /// Maps strings from bmiou.rgsqk to bminq codes, and string.Empty maps to rporx. Lookups use
    /// the default string comparer, so matching is ordinal and case-sensitive. Example: the string
    /// from rgsqk(30978) gives rpoub, and ManagementOperationNameDict[rpoub] gives
    /// OperationName045.
    /// </summary>
    internal static Dictionary<string, bminq> ManagementOperationCodeDict
    {
        get
        {
            // Returns the shared cached instance. Callers that edit it affect every other lookup.
            if (managementOperationCodeDict != null) return managementOperationCodeDict;

            // Filled locally so the cache field is never seen half built. A repeated key makes Add
            // throw, and the table is then rebuilt on the next get.
            Dictionary<string, bminq> tempDict = new Dictionary<string, bminq>();

            // string.Empty is added first. If any later rgsqk call returned an empty string, that
            // Add would throw ArgumentException and the table would never be cached.
            tempDict.Add(string.Empty, bminq.rporx);
            tempDict.Add(bmiou.rgsqk(30978), bminq.rpoub);
            tempDict.Add(bmiou.rgsqk(30984), bminq.rpouc);
            tempDict.Add(bmiou.rgsqk(31006), bminq.rpoud);
            tempDict.Add(bmiou.rgsqk(31076), bminq.rpoue);
            tempDict.Add(bmiou.rgsqk(31082), bminq.rpouf);
            tempDict.Add(bmiou.rgsqk(31088), bminq.rpoug);
            tempDict.Add(bmiou.rgsqk(31046), bminq.rpouh);
            tempDict.Add(bmiou.rgsqk(31052), bminq.rpoui);
            tempDict.Add(bmiou.rgsqk(31058), bminq.rpouk);
            tempDict.Add(bmiou.rgsqk(31064), bminq.rpoul);
            tempDict.Add(bmiou.rgsqk(31150), bminq.rpoum);
            tempDict.Add(bmiou.rgsqk(31156), bminq.rpoun);
            tempDict.Add(bmiou.rgsqk(31162), bminq.rpouj);
            tempDict.Add(bmiou.rgsqk(31104), bminq.rpout);
            // rgsqk(31126) gives rpous, which ManagementOperationNameDict shows as
            // OperationName058.
            tempDict.Add(bmiou.rgsqk(31126), bminq.rpous);
            tempDict.Add(bmiou.rgsqk(31132), bminq.rpouu);
            tempDict.Add(bmiou.rgsqk(31202), bminq.rpouv);
            tempDict.Add(bmiou.rgsqk(31208), bminq.rpouw);
            tempDict.Add(bmiou.rgsqk(31230), bminq.rpotj);
            tempDict.Add(bmiou.rgsqk(31172), bminq.rpotk);
            tempDict.Add(bmiou.rgsqk(31178), bminq.rpotl);
            tempDict.Add(bmiou.rgsqk(31184), bminq.rpotm);
            tempDict.Add(bmiou.rgsqk(30758), bminq.rpotn);
            tempDict.Add(bmiou.rgsqk(30764), bminq.rpoto);
            tempDict.Add(bmiou.rgsqk(30770), bminq.rpotp);
            tempDict.Add(bmiou.rgsqk(30776), bminq.rpotq);
            tempDict.Add(bmiou.rgsqk(30734), bminq.rpotr);
            tempDict.Add(bmiou.rgsqk(30740), bminq.rpots);
            tempDict.Add(bmiou.rgsqk(30746), bminq.rpott);
            tempDict.Add(bmiou.rgsqk(30816), bminq.rpotu);
            tempDict.Add(bmiou.rgsqk(30838), bminq.rpotv);
            tempDict.Add(bmiou.rgsqk(30844), bminq.rpotx);
            tempDict.Add(bmiou.rgsqk(30786), bminq.rpotw);
            tempDict.Add(bmiou.rgsqk(30792), bminq.rpoty);
            tempDict.Add(bmiou.rgsqk(30814), bminq.rpotz);
            tempDict.Add(bmiou.rgsqk(30884), bminq.rpoua);
            // rposl, rposm, rposk and rposn resolve, via the name table, to 100, 101, 098 and 099.
            // Example: rgsqk(30890) gives rposl, which gives OperationName100.
            tempDict.Add(bmiou.rgsqk(30890), bminq.rposl);
            tempDict.Add(bmiou.rgsqk(30896), bminq.rposm);
            tempDict.Add(bmiou.rgsqk(30854), bminq.rposk);
            tempDict.Add(bmiou.rgsqk(30860), bminq.rposn);
            tempDict.Add(bmiou.rgsqk(30866), bminq.rposw);
            tempDict.Add(bmiou.rgsqk(30872), bminq.rposx);
            tempDict.Add(bmiou.rgsqk(30958), bminq.rposy);
            tempDict.Add(bmiou.rgsqk(30964), bminq.rposz);
            tempDict.Add(bmiou.rgsqk(30970), bminq.rpota);
            tempDict.Add(bmiou.rgsqk(30912), bminq.rpotb);
            tempDict.Add(bmiou.rgsqk(30934), bminq.rpotc);
            tempDict.Add(bmiou.rgsqk(30940), bminq.rpotd);
            // rpose to rposj and rposo to rposv (names 102 to 116), and rpory, have no string key
            // in either code table. They are reached only by code that already holds the enum
            // value.
            tempDict.Add(bmiou.rgsqk(31522), bminq.rpote);
            tempDict.Add(bmiou.rgsqk(31528), bminq.rpotf);
            tempDict.Add(bmiou.rgsqk(31550), bminq.rpotg);
            tempDict.Add(bmiou.rgsqk(31492), bminq.rpoth);
            tempDict.Add(bmiou.rgsqk(31498), bminq.rpoti);

            // Published only after every Add has succeeded, as in the other getters.
            managementOperationCodeDict = tempDict;

            return managementOperationCodeDict;
        }
    }

    /// <summary>
    /// Despite its name matching ManagementExtendedOperationDictionary, this table yields bminq,
    /// not bminp. Pass the result to ManagementOperationNameDict for text; indexing the bminp table
    /// with it does not compile. rpoub to rpouw can be reached from either code table.
    /// </summary>
    internal static Dictionary<string, bminq> ManagementExtendedOperationCodeDictionary
    {
        get
        {
            // Returns the shared cached instance on every call after the first.
            if (managementExtendedOperationCodeDict != null) return managementExtendedOperationCodeDict;

            Dictionary<string, bminq> tempDict = new Dictionary<string, bminq>();

            // string.Empty maps to rporx here too, so an empty key gives the same code in both
            // code tables.
            tempDict.Add(string.Empty, bminq.rporx);
            // rpowg to rpowk take their display text from OperationName014 to 018 in
            // ManagementOperationNameDict.
            tempDict.Add(bmiou.rgsqk(31504), bminq.rpowg);
            tempDict.Add(bmiou.rgsqk(31598), bminq.rpowh);
            tempDict.Add(bmiou.rgsqk(31610), bminq.rpowi);
            tempDict.Add(bmiou.rgsqk(31564), bminq.rpowj);
            tempDict.Add(bmiou.rgsqk(31580), bminq.rpowk);
            // Example: rgsqk(31660) gives rpovt, and ManagementOperationNameDict[rpovt] gives
            // OperationName001. rpovt to rpowo and rpoux to rpovs are keyed only in this table,
            // not in ManagementOperationCodeDict.
            tempDict.Add(bmiou.rgsqk(31660), bminq.rpovt);
            tempDict.Add(bmiou.rgsqk(31673), bminq.rpovu);
            tempDict.Add(bmiou.rgsqk(31624), bminq.rpovv);
            tempDict.Add(bmiou.rgsqk(31641), bminq.rpovw);
            tempDict.Add(bmiou.rgsqk(31734), bminq.rpovx);
            tempDict.Add(bmiou.rgsqk(31680), bminq.rpovy);
            tempDict.Add(bmiou.rgsqk(31696), bminq.rpovz);
            tempDict.Add(bmiou.rgsqk(31278), bminq.rpowa);
            tempDict.Add(bmiou.rgsqk(31292), bminq.rpowb);
            tempDict.Add(bmiou.rgsqk(31249), bminq.rpowc);
            tempDict.Add(bmiou.rgsqk(31350), bminq.rpowd);
            tempDict.Add(bmiou.rgsqk(31301), bminq.rpowe);
            tempDict.Add(bmiou.rgsqk(31326), bminq.rpowf);
            tempDict.Add(bmiou.rgsqk(31403), bminq.rpowl);
            tempDict.Add(bmiou.rgsqk(31367), bminq.rpowm);
            tempDict.Add(bmiou.rgsqk(31379), bminq.rpown);
            tempDict.Add(bmiou.rgsqk(31477), bminq.rpowo);
            tempDict.Add(bmiou.rgsqk(31447), bminq.rpoux);
            tempDict.Add(bmiou.rgsqk(32032), bminq.rpouy);
            tempDict.Add(bmiou.rgsqk(32051), bminq.rpouz);
            tempDict.Add(bmiou.rgsqk(32000), bminq.rpova);
            tempDict.Add(bmiou.rgsqk(32017), bminq.rpovb);
            tempDict.Add(bmiou.rgsqk(32107), bminq.rpovc);
            tempDict.Add(bmiou.rgsqk(32123), bminq.rpovd);
            tempDict.Add(bmiou.rgsqk(32073), bminq.rpove);
            tempDict.Add(bmiou.rgsqk(32167), bminq.rpovf);
            tempDict.Add(bmiou.rgsqk(32184), bminq.rpovg);
            tempDict.Add(bmiou.rgsqk(32145), bminq.rpovh);
            tempDict.Add(bmiou.rgsqk(32236), bminq.rpovi);
            tempDict.Add(bmiou.rgsqk(32249), bminq.rpovj);
            tempDict.Add(bmiou.rgsqk(32210), bminq.rpovp);
            tempDict.Add(bmiou.rgsqk(31790), bminq.rpovq);
            tempDict.Add(bmiou.rgsqk(31802), bminq.rpovr);
            tempDict.Add(bmiou.rgsqk(31772), bminq.rpovs);
            // rpovk is shown as OperationName036, the value just below the rpovl to rpovo block
            // that follows.
            tempDict.Add(bmiou.rgsqk(31870), bminq.rpovk);
            tempDict.Add(bmiou.rgsqk(31820), bminq.rpovl);
            tempDict.Add(bmiou.rgsqk(31832), bminq.rpovm);
            tempDict.Add(bmiou.rgsqk(31914), bminq.rpovn);
            tempDict.Add(bmiou.rgsqk(31930), bminq.rpovo);
            // rpoub is also the target of rgsqk(30978) in ManagementOperationCodeDict, so this
            // code can be reached from either table.
            tempDict.Add(bmiou.rgsqk(31882), bminq.rpoub);
            tempDict.Add(bmiou.rgsqk(31975), bminq.rpouc);
            tempDict.Add(bmiou.rgsqk(31990), bminq.rpoud);
            tempDict.Add(bmiou.rgsqk(31943), bminq.rpoue);
            tempDict.Add(bmiou.rgsqk(31956), bminq.rpouf);
            tempDict.Add(bmiou.rgsqk(32558), bminq.rpoug);
            tempDict.Add(bmiou.rgsqk(32574), bminq.rpouh);
            tempDict.Add(bmiou.rgsqk(32524), bminq.rpoui);
            // rpouj resolves to OperationName057, matching its place in the name table.
            tempDict.Add(bmiou.rgsqk(32538), bminq.rpouj);
            tempDict.Add(bmiou.rgsqk(32639), bminq.rpouk);
            tempDict.Add(bmiou.rgsqk(32596), bminq.rpoul);
            tempDict.Add(bmiou.rgsqk(32675), bminq.rpoum);
            tempDict.Add(bmiou.rgsqk(32700), bminq.rpoun);
            // rpouo to rpour (names 063 to 066) are keyed only here, not in
            // ManagementOperationCodeDict.
            tempDict.Add(bmiou.rgsqk(32649), bminq.rpouo);
            tempDict.Add(bmiou.rgsqk(32741), bminq.rpoup);
            tempDict.Add(bmiou.rgsqk(32753), bminq.rpouq);
            tempDict.Add(bmiou.rgsqk(32723), bminq.rpour);
            tempDict.Add(bmiou.rgsqk(32309), bminq.rpous);
            tempDict.Add(bmiou.rgsqk(32259), bminq.rpout);
            tempDict.Add(bmiou.rgsqk(32287), bminq.rpouu);
            tempDict.Add(bmiou.rgsqk(32353), bminq.rpouv);
            tempDict.Add(bmiou.rgsqk(32369), bminq.rpouw);

            // Assigned once the table is complete; a failed Add leaves the field null for the next
            // attempt.
            managementExtendedOperationCodeDict = tempDict;

            return managementExtendedOperationCodeDict;
        }
    }

    /// <summary>
    /// Each OperationNameNNN is set once, when the class's static fields are initialized. The
    /// getters read these fields only after that has run, so the tables always see set values. If
    /// rgsqk threw here, the type initializer would fail and every later use of the class would
    /// throw TypeInitializationException.
    /// </summary>
    internal static readonly string OperationName001 = bmiou.rgsqk(32321);

    internal static readonly string OperationName002 = bmiou.rgsqk(29251);

    internal static readonly string OperationName003 = bmiou.rgsqk(30312);

    internal static readonly string OperationName004 = bmiou.rgsqk(27167);

    internal static readonly string OperationName005 = bmiou.rgsqk(28171);

    internal static readonly string OperationName006 = bmiou.rgsqk(25147);

    internal static readonly string OperationName007 = bmiou.rgsqk(26145);

    internal static readonly string OperationName008 = bmiou.rgsqk(23509);

    /// <summary>
    /// Shown for rpowb in the bminq table, which is added after rpowf.
    /// </summary>
    internal static readonly string OperationName009 = bmiou.rgsqk(24526);

    internal static readonly string OperationName010 = bmiou.rgsqk(21451);

    internal static readonly string OperationName011 = bmiou.rgsqk(22018);

    internal static readonly string OperationName012 = bmiou.rgsqk(18956);

    /// <summary>
    /// Used only in the bminq name table, for rpowf.
    /// </summary>
    internal static readonly string OperationName013 = bmiou.rgsqk(20086);

    /// <summary>
    /// OperationName014 to 018 are the names of rpowg to rpowk in ManagementOperationNameDict.
    /// </summary>
    internal static readonly string OperationName014 = bmiou.rgsqk(16984);

    internal static readonly string OperationName015 = bmiou.rgsqk(18083);

    internal static readonly string OperationName016 = bmiou.rgsqk(15663);

    internal static readonly string OperationName017 = bmiou.rgsqk(16080);

    internal static readonly string OperationName018 = bmiou.rgsqk(12995);

    internal static readonly string OperationName019 = bmiou.rgsqk(14075);

    internal static readonly string OperationName020 = bmiou.rgsqk(10996);

    internal static readonly string OperationName021 = bmiou.rgsqk(12022);

    internal static readonly string OperationName022 = bmiou.rgsqk(8949);

    /// <summary>
    /// OperationName023 to 035 are used only in the bminq table, for rpoux to rpovj. Their codes
    /// are keyed from strings in ManagementExtendedOperationCodeDictionary.
    /// </summary>
    internal static readonly string OperationName023 = bmiou.rgsqk(9977);

    internal static readonly string OperationName024 = bmiou.rgsqk(6810);

    internal static readonly string OperationName025 = bmiou.rgsqk(7836);

    internal static readonly string OperationName026 = bmiou.rgsqk(4764);

    internal static readonly string OperationName027 = bmiou.rgsqk(5882);

    internal static readonly string OperationName028 = bmiou.rgsqk(2759);

    internal static readonly string OperationName029 = bmiou.rgsqk(3821);

    internal static readonly string OperationName030 = bmiou.rgsqk(657);

    internal static readonly string OperationName031 = bmiou.rgsqk(1674);

    internal static readonly string OperationName032 = bmiou.rgsqk(64933);

    internal static readonly string OperationName033 = bmiou.rgsqk(61828);

    internal static readonly string OperationName034 = bmiou.rgsqk(62896);

    internal static readonly string OperationName035 = bmiou.rgsqk(59839);

    /// <summary>
    /// Shown for rpovk, whose string key is rgsqk(31870) in the extended code table.
    /// </summary>
    internal static readonly string OperationName036 = bmiou.rgsqk(60831);

    internal static readonly string OperationName037 = bmiou.rgsqk(57740);

    internal static readonly string OperationName038 = bmiou.rgsqk(58757);

    internal static readonly string OperationName039 = bmiou.rgsqk(55693);

    internal static readonly string OperationName040 = bmiou.rgsqk(56337);

    internal static readonly string OperationName041 = bmiou.rgsqk(53257);

    internal static readonly string OperationName042 = bmiou.rgsqk(54274);

    internal static readonly string OperationName043 = bmiou.rgsqk(51204);

    internal static readonly string OperationName044 = bmiou.rgsqk(52320);

    /// <summary>
    /// From 045 onward, each name is used by both name tables. For example, 045 is shown for rpoub
    /// and for gsykl.
    /// </summary>
    internal static readonly string OperationName045 = bmiou.rgsqk(49327);

    internal static readonly string OperationName046 = bmiou.rgsqk(50422);

    internal static readonly string OperationName047 = bmiou.rgsqk(48065);

    internal static readonly string OperationName048 = bmiou.rgsqk(48700);

    internal static readonly string OperationName049 = bmiou.rgsqk(45728);

    internal static readonly string OperationName050 = bmiou.rgsqk(46792);

    internal static readonly string OperationName051 = bmiou.rgsqk(44406);

    internal static readonly string OperationName052 = bmiou.rgsqk(41362);

    internal static readonly string OperationName053 = bmiou.rgsqk(41991);

    internal static readonly string OperationName054 = bmiou.rgsqk(39093);

    internal static readonly string OperationName055 = bmiou.rgsqk(40153);

    internal static readonly string OperationName056 = bmiou.rgsqk(37707);

    internal static readonly string OperationName057 = bmiou.rgsqk(38850);

    /// <summary>
    /// Shown for rpous and gsykg, each added after the 059 to 062 block in its table.
    /// </summary>
    internal static readonly string OperationName058 = bmiou.rgsqk(35399);

    internal static readonly string OperationName059 = bmiou.rgsqk(36588);

    internal static readonly string OperationName060 = bmiou.rgsqk(34068);

    internal static readonly string OperationName061 = bmiou.rgsqk(96689);

    internal static readonly string OperationName062 = bmiou.rgsqk(97752);

    internal static readonly string OperationName063 = bmiou.rgsqk(94280);

    internal static readonly string OperationName064 = bmiou.rgsqk(95438);

    internal static readonly string OperationName065 = bmiou.rgsqk(93005);

    internal static readonly string OperationName066 = bmiou.rgsqk(94144);

    internal static readonly string OperationName067 = bmiou.rgsqk(90700);

    internal static readonly string OperationName068 = bmiou.rgsqk(91875);

    internal static readonly string OperationName069 = bmiou.rgsqk(89404);

    internal static readonly string OperationName070 = bmiou.rgsqk(86359);

    internal static readonly string OperationName071 = bmiou.rgsqk(87543);

    internal static readonly string OperationName072 = bmiou.rgsqk(83979);

    internal static readonly string OperationName073 = bmiou.rgsqk(85157);

    internal static readonly string OperationName074 = bmiou.rgsqk(82173);

    internal static readonly string OperationName075 = bmiou.rgsqk(83758);

    internal static readonly string OperationName076 = bmiou.rgsqk(80712);

    internal static readonly string OperationName077 = bmiou.rgsqk(81896);

    internal static readonly string OperationName078 = bmiou.rgsqk(78358);

    internal static readonly string OperationName079 = bmiou.rgsqk(79549);

    internal static readonly string OperationName080 = bmiou.rgsqk(77101);

    internal static readonly string OperationName081 = bmiou.rgsqk(74160);

    internal static readonly string OperationName082 = bmiou.rgsqk(75221);

    internal static readonly string OperationName083 = bmiou.rgsqk(71807);

    /// <summary>
    /// Shown for rpotx and gsyjq.
    /// </summary>
    internal static readonly string OperationName084 = bmiou.rgsqk(72862);

    internal static readonly string OperationName085 = bmiou.rgsqk(70448);

    internal static readonly string OperationName086 = bmiou.rgsqk(71510);

    internal static readonly string OperationName087 = bmiou.rgsqk(68579);

    internal static readonly string OperationName088 = bmiou.rgsqk(69178);

    internal static readonly string OperationName089 = bmiou.rgsqk(66216);

    internal static readonly string OperationName090 = bmiou.rgsqk(67315);

    internal static readonly string OperationName091 = bmiou.rgsqk(130317);

    internal static readonly string OperationName092 = bmiou.rgsqk(127397);

    internal static readonly string OperationName093 = bmiou.rgsqk(128464);

    internal static readonly string OperationName094 = bmiou.rgsqk(125040);

    internal static readonly string OperationName095 = bmiou.rgsqk(126181);

    internal static readonly string OperationName096 = bmiou.rgsqk(123668);

    internal static readonly string OperationName097 = bmiou.rgsqk(124826);

    internal static readonly string OperationName098 = bmiou.rgsqk(121363);

    internal static readonly string OperationName099 = bmiou.rgsqk(122535);

    internal static readonly string OperationName100 = bmiou.rgsqk(119537);

    /// <summary>
    /// Shown for rposm and gsyja. Each is added after the 102 to 116 run in its table.
    /// </summary>
    internal static readonly string OperationName101 = bmiou.rgsqk(117005);

    internal static readonly string OperationName102 = bmiou.rgsqk(118177);

    internal static readonly string OperationName103 = bmiou.rgsqk(115161);

    internal static readonly string OperationName104 = bmiou.rgsqk(115874);

    internal static readonly string OperationName105 = bmiou.rgsqk(113453);

    /// <summary>
    /// Used only by gsyiq in the bminp table. The bminq table has no entry for this name.
    /// </summary>
    internal static readonly string OperationName106 = bmiou.rgsqk(114585);

    internal static readonly string OperationName107 = bmiou.rgsqk(111139);

    internal static readonly string OperationName108 = bmiou.rgsqk(112195);

    internal static readonly string OperationName109 = bmiou.rgsqk(109212);

    internal static readonly string OperationName110 = bmiou.rgsqk(106807);

    internal static readonly string OperationName111 = bmiou.rgsqk(107863);

    internal static readonly string OperationName112 = bmiou.rgsqk(104875);

    internal static readonly string OperationName113 = bmiou.rgsqk(105869);

    internal static readonly string OperationName114 = bmiou.rgsqk(102435);

    internal static readonly string OperationName115 = bmiou.rgsqk(103498);

    /// <summary>
    /// The highest-numbered name placed in the tables, shown for rposv and gsyiw.
    /// </summary>
    internal static readonly string OperationName116 = bmiou.rgsqk(100595);

    internal static readonly string OperationName117 = bmiou.rgsqk(102271);

    internal static readonly string OperationName118 = bmiou.rgsqk(99218);
}
