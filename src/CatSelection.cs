/*
 * Translates a readable category label into a short category code and a section prefix, both held
 * in public fields of one object. A caller sets cat to a label, calls selectCat, then reads cat
 * and prefix back. The method overwrites cat in place, so the label is gone after the call.
 * Matching is an exact, case-sensitive comparison against the fixed labels in the switch: for
 * example "pets" becomes cat "pet" with prefix "comm". A label that is not listed, including null,
 * matches nothing and leaves both fields as they were.
 */
namespace CLM20
{
    /// <summary>
    /// Has no state besides the two public fields, so one instance can be reused by setting cat
    /// again before each call to selectCat.
    /// </summary>
    class CatSelection
    {
        /// <summary>
        /// Section prefix chosen by selectCat. It is written only on a match, so it stays null on a
        /// new instance until a listed label is mapped, and it keeps the previous result after a
        /// label that matches nothing. The switch writes exactly eight distinct values: comm,
        /// event, pers, hous, sale, serv, job and gigs.
        /// </summary>
        public string prefix;
        /// <summary>
        /// Serves as both input and output: before selectCat it must hold one of the exact labels,
        /// and afterwards it holds a three-character code. No code is also a label apart from rvs,
        /// so calling selectCat a second time on the result changes nothing.
        /// </summary>
        public string cat;

        /// <summary>
        /// Maps cat to a code and prefix pair with one switch, in which every case assigns both
        /// fields and then breaks. There is no default branch, so an unknown label throws nothing
        /// and comes back unchanged in cat.
        /// </summary>
        public void selectCat()
        {
        // A C# string switch compares with ordinal equality, so "Pets" or "pets " with a trailing
        // space match no case. A null cat also matches nothing and raises no error, since there is
        // no default branch.
        switch(cat)
            {
         
                //COMMUNITY
                case "activities":
                    // Community labels take the comm prefix; activities becomes act.
                    cat = "act";
                    prefix = "comm";
                    break;

                case "artists":
                    cat = "ats";
                    prefix = "comm";
                    break;

                case "childcare":
                    cat = "kid";
                    prefix = "comm";
           
                    break;

                case "general":
                    cat = "com";
                    prefix = "comm";
                    break;

                case "groups":
                    cat = "grp";
                    prefix = "comm";
                    break;

                case "pets":
                    cat = "pet";
                    prefix = "comm";
                    break;
            
                //EVENTS
                case "events":
                    // events takes the event prefix rather than comm; classes, further down, is
                    // the only other label that does.
                    cat = "eve";
                    prefix= "event";
                    break;

                //LOST & FOUND
                case "lost+found":
                    // The label is matched with the plus sign exactly as written, so "lost &
                    // found" or "lost and found" falls through unmapped.
                    cat = "laf";
                    prefix = "comm";
                    break;

                //MUSIC
                case "musicians":
                    cat = "muc";
                    prefix = "comm";
                    break;

                //NEWS
                case "local news":
                    cat = "vnn";
                    prefix = "comm";
                    break;

                //POLITICS
                case "politics":
                    cat = "pol";
                    prefix = "comm";
                    break;
            
                //RIDE SHARE
                case "rideshare":
                    cat = "rid";
                    prefix = "comm";
                    break;
            
                //VOLUNTEERS
                case "volunteers":
                    cat = "vol";
                    prefix = "comm";
                    break;

                //PERSONALS

                //CLASSES
                case "classes":
                    // classes sits after the personals heading yet gets prefix event, the same as
                    // events. The assignment, not the heading comment above a case, decides the
                    // prefix.
                    cat = "cls";
                    prefix = "event";
                    break;
                //STRICTLY PLATONIC
                case "strictly platonic":
                    // Personals labels take the pers prefix; strictly platonic becomes stp.
                    cat = "stp";
                    prefix = "pers";
                    break;

                //WOMEN SEEK WOMEN
                case "women seek women":
                    // This label uses "seek" while the neighbouring ones use "seeking", so callers
                    // must pass each label in exactly its listed form.
                    cat = "w4w";
                    prefix = "pers";
                    break;

                //WOMEN SEEK MEN
                case "women seeking men":
                    cat = "w4m";
                    prefix = "pers";
                    break;

                //MEN SEEK WOMEN
                case "men seeking women":
                    cat = "m4w";
                    prefix = "pers";
                    break;

                //MEN SEEK MEN
                case "men seeking men":
                    cat = "m4m";
                    prefix = "pers";
                    break;

                //MISC. ROMANCE
                case "misc romance":
                    cat = "msr";
                    prefix = "pers";
                    break;

                //CASUAL ENCOUNTER
                case "casual encounters":
                    cat = "cas";
                    prefix = "pers";
                    break;

                //MISSED CONNECTIONS
                case "missed connections":
                    cat = "mis";
                    prefix = "pers";
                    break;

                //RANTS & RAVES
                case "rants and raves":
                    cat = "rnr";
                    prefix = "pers";
                    break;
            
                //HOUSING
                case "apts housing":
                    // Housing labels take the hous prefix; apts housing becomes apa.
                    cat = "apa";
                    prefix = "hous";
                    break;

                //ROOMS SHARED
                case "rooms shared":
                    cat = "roo";
                    prefix = "hous";
                    break;
        
                //SUBLETS
                case "sublets temporary":
                    cat = "sub";
                    prefix = "hous";
                    break;

                //HOUSING WANTED
                case "housing wanted":
                    cat = "hsw";
                    prefix = "hous";
                    break;

            //HOUSING SWAP
                case "housing swap":
                    cat = "swp";
                    prefix = "hous";
                    break;

           //VACATION RENTALS
                case "vacation rentals":
                    cat = "vac";
                    prefix = "hous";
                    break;

           //PARKING & STORAGE
                case "parking storage":
                    cat = "prk";
                    prefix = "hous";
                    break;

           //OFFICE
                case "office commercial":
                    cat = "off";
                    prefix = "hous";
                    break;

           //REAL ESTATE F/S
                case "real estate for sale":
                    // real estate for sale, real estate serv and real estate are three separate
                    // labels that map to rea/hous, rts/serv and rej/job respectively, so the full
                    // text decides the section.
                    cat = "rea";
                    prefix = "hous";
                    break;

            //FOR SALE

                //BARTER
                case "barter":
                    // For-sale labels take the sale prefix; barter becomes bar.
                    cat = "bar";
                    prefix = "sale";
                    break;

                //BIKES
                case "bikes":
                    cat = "bik";
                    prefix = "sale";
                    break;

                //BOATS
                case "boats":
                    cat = "boa";
                    prefix = "sale";
                    break;

                //BOOKS
                case "books":
                    cat = "bks";
                    prefix = "sale";
                    break;

                //BUSINESS
                case "business":
                    cat = "bfs";
                    prefix = "sale";
                    break;

                //COMPUTERS
                case "computers":
                    cat = "sys";
                    prefix = "sale";
                    break;

                //FREE STUFF
                case "free":
                    // The label free maps to code zip with prefix sale.
                    cat = "zip";
                    prefix = "sale";
                    break;

                //FURNITURE
                case "furniture":
                    cat = "fua";
                    prefix = "sale";
                    break;

                //GENERAL for Sale
                case "general items":
                    cat = "for";
                    prefix = "sale";
                    break;

                //JEWELRY
                case "jewelry":
                    cat = "jwl";
                    prefix = "sale";
                    break;

                //MATERIALS
                case "material":
                    // The label is the singular "material"; "materials" matches nothing.
                    cat = "mat";
                    prefix = "sale";
                    break;

                //RVS
                case "rvs":
                    // rvs is the one label whose code equals the label itself, so a repeated
                    // selectCat call on the result matches this case again and yields the same
                    // pair.
                    cat = "rvs";
                    prefix = "sale";
                    break;

                //SPORTING GOODS
                case "sporting":
                    cat = "spo";
                    prefix = "sale";
                    break;

                //TICKETS
                case "tickets":
                    cat = "tix";
                    prefix = "sale";
                    break;

                //TOOLS
                case "tools":
                    cat = "tls";
                    prefix = "sale";
                    break;

                //ARTS & CRAFTS
                case "arts+crafts":
                    cat = "art";
                    prefix = "sale";
                    break;

                //AUTO PARTS
                case "auto parts":
                    cat = "pts";
                    prefix = "sale";
                    break;

                //BABY + KIDS
                case "baby+kids":
                    cat = "bab";
                    prefix = "sale";
                    break;

                //CARS AND TRUCKS
                case "cars+trucks":
                    cat = "cta";
                    prefix = "sale";
                    break;

                //CDs / DVDs / VHS
                case "cds dvds vhs":
                    cat = "emd";
                    prefix = "sale";
                    break;

                //CLOTHING
                case "clothing+acc":
                    // clothing+acc here and clothes+acc further down are two labels that produce
                    // the identical pair clo/sale, so either spelling gives the same result.
                    cat = "clo";
                    prefix = "sale";
                    break;

                //COLLECTIBLES
                case "collectibles":
                    cat = "clt";
                    prefix = "sale";
                    break;

                //ELECTRONICS
                case "electronics":
                    cat = "ele";
                    prefix = "sale";
                    break;

                //FARM & GARDEN
                case "farm+garden":
                    cat = "grd";
                    prefix = "sale";
                    break;

                //GAMES & TOYS
                case "games+toys":
                    cat = "tag";
                    prefix = "sale";
                    break;

                //GARAGE SALE
                case "garage sale":
                    cat = "gms";
                    prefix = "sale";
                    break;

                //CLOTHES
                case "clothes+acc":
                    // Same pair as clothing+acc above.
                    cat = "clo";
                    prefix = "sale";
                    break;

                //HOUSEHOLD
                case "household":
                    cat = "hsh";
                    prefix = "sale";
                    break;

                //MOTORCYCLES
                case "motorcycles":
                    cat = "myc";
                    prefix = "sale";
                    break;

                //MUSIC EQUIPMENT
                case "music instr":
                    cat = "msg";
                    prefix = "sale";
                    break;

                //PHOTO & VIDEO
                case "photo+video":
                    cat = "pho";
                    prefix = "sale";
                    break;

                //WANTED
                case "wanted":
                    cat = "wan";
                    prefix = "sale";
                    break;

            //SERVICES
                //BEAUTY
                case "beauty":
                    // Service labels take the serv prefix; beauty becomes bts.
                    cat = "bts";
                    prefix = "serv";
                    break;

                //COMPUTERS, TECH, ETC
                case "tech":
                    // tech is a service label (cps/serv), while technical support maps to the jobs
                    // section (tch/job); only the exact string decides.
                    cat = "cps";
                    prefix = "serv";
                    break;

                //CREATIVE
                case "creative serv":
                    // creative serv maps to crs/serv, while creative alone maps to crg/gigs.
                    cat = "crs";
                    prefix = "serv";
                    break;     
       
                //EROTIC SERVICES
                case "erotic":
                    // erotic sits among the service cases but is assigned prefix pers, so its
                    // result pairs ers with the personals prefix.
                    cat = "ers";
                    prefix = "pers";
                    break;


                //EVENT SERVICES
                case "event serv":
                    // event serv gives evs/serv; event alone gives evg/gigs and events gives
                    // eve/event.
                    cat = "evs";
                    prefix = "serv";
                    break;

                //FINANCIAL
                case "financial":
                    cat = "fns";
                    prefix = "serv";
                    break;

                //LEGAL
                case "legal":
                    // legal maps to lgs/serv; legal paralegal is the jobs label, lgl/job.
                    cat = "lgs";
                    prefix = "serv";
                    break;

                //LESSONS
                case "lessons":
                    cat = "lss";
                    prefix = "serv";
                    break;

                //AUTOMOTIVE
                case "automotive":
                    cat = "aos";
                    prefix = "serv";
                    break;

                //HSEHOLD SERVICES
                case "household serv":
                    // household serv gives hss/serv, while household alone is a for-sale label,
                    // hsh/sale.
                    cat = "hss";
                    prefix = "serv";
                    break;

                //LABOR MOVING
                case "labor move":
                    cat = "lbs";
                    prefix = "serv";
                    break;

                //TRADE / CRAFT
                case "skill'd trade":
                    // The label contains an apostrophe, skill'd trade, and is distinct from the
                    // jobs label skilled trade craft, which gives trd/job.
                    cat = "sks";
                    prefix = "serv";
                    break;


                //REAL ESTATE
                case "real estate serv":
                    cat = "rts";
                    prefix = "serv";
                    break;

                //SMALL BIZ
                case "small biz ads":
                    cat = "biz";
                    prefix = "serv";
                    break;

                //THERAPUTIC
                case "therapeutic":
                    cat = "ths";
                    prefix = "serv";
                    break;

                //TRAVEL VAC
                case "travel vac":
                    cat = "trv";
                    prefix = "serv";
                    break;
  
                //WRITING EDITIN TRANS
                case "write edt tr8":
                    // The label is write edt tr8 exactly as written, with no spaces removed; it
                    // maps to wet/serv.
                    cat = "wet";
                    prefix = "serv";
                    break;

                    //JOBS

                //WEB/INFO
                case "web info design":
                    // Job labels take the job prefix; web info design becomes web.
                    cat = "web";
                    prefix = "job";
                    break;
       
   
                //ACCT/FINANCE
                case "accounting+finance":
                    cat = "acc";
                    prefix = "job";
                    break;

                //ADMIN/OFFICE
                case "admin office":
                    cat = "ofc";
                    prefix = "job";
                    break;

                //E/ARCH/M
                case "arch engineering":
                    cat = "egr";
                    prefix = "job";
                    break;

                //ART/MEDIA/DESIGN
                case "art media design":
                    cat = "med";
                    prefix = "job";
                    break;

                //SCIENCE/BIO
                case "biotech science":
                    cat = "sci";
                    prefix = "job";
                    break;

                //BIZ MGMT
                case "business mgmt":
                    cat = "bus";
                    prefix = "job";
                    break;

                //CUST SERVICE
                case "customer service":
                    cat = "csr";
                    prefix = "job";
                    break;

                //EDUCATION
                case "education":
                    cat = "edu";
                    prefix = "job";
                    break;

                //FOOD/BEV/HOSP
                case "food bev hosp":
                    cat = "fbh";
                    prefix = "job";
                    break;

                //GENERAL LABOR
                case "general labor":
                    // general labor gives lab/job, whereas labor alone gives lbg/gigs and labor
                    // move gives lbs/serv.
                    cat = "lab";
                    prefix = "job";
                    break;

                //GOVERNMENT
                case "government":
                    cat = "gov";
                    prefix = "job";
                    break;

                //HR
                case "human resources":
                    cat = "hum";
                    prefix = "job";
                    break;

                //TECH/COMPUTER
                case "internet engineers":
                    cat = "eng";
                    prefix = "job";
                    break;

                //LEGAL/PARALEGAL
                case "legal paralegal":
                    cat = "lgl";
                    prefix = "job";
                    break;

                //MANUFACTORING
                case "manufacturing":
                    cat = "mnu";
                    prefix = "job";
                    break;

                //MARKETING
                case "marketing pr ad":
                    cat = "mar";
                    prefix = "job";
                    break;

                //MEDICAL/HEALTH
                case "medical health":
                    cat = "hea";
                    prefix = "job";
                    break;

                //NONPROFIT
                case "nonprofit sector":
                    cat = "npo";
                    prefix = "job";
                    break;

                //REAL ESTATE
                case "real estate":
                    // real estate with nothing after it is the jobs label, rej/job.
                    cat = "rej";
                    prefix = "job";
                    break;

                //RETAIL
                case "retail wholesale":
                    cat = "ret";
                    prefix = "job";
                    break;

                //SALES
                case "sales biz dev":
                    cat = "sls";
                    prefix = "job";
                    break;

                //SPA FIT
                case "salon spa fitness":
                    cat = "spa";
                    prefix = "job";
                    break;

                //SECURITY
                case "security":
                    cat = "sec";
                    prefix = "job";
                    break;

                //TRADE/CRAFT
                case "skilled trade craft":
                    cat = "trd";
                    prefix = "job";
                    break;

                //SOFTWARE
                case "software qa dba":
                    cat = "sof";
                    prefix = "job";
                    break;

                //SYTEMS NETWORK
                case "systems network":
                    cat = "sad";
                    prefix = "job";
                    break;

                //TECH SUPPORT
                case "technical support":
                    cat = "tch";
                    prefix = "job";
                    break;

                //TRANSPORTATION
                case "transport":
                    // The matched label is transport, not transportation.
                    cat = "trp";
                    prefix = "job";
                    break;

                //TV/RADIO/FILM
                case "tv film video":
                    cat = "tfr";
                    prefix = "job";
                    break;

                //WRITING/EDITING
                case "writing editing":
                    cat = "wri";
                    prefix = "job";
                    break;

            //GIGS

                //COMPUTER
                case "computer":
                    // Gig labels take the gigs prefix. computer in the singular becomes cpg, while
                    // computers is a for-sale label, sys/sale.
                    cat = "cpg";
                    prefix = "gigs";
                    break;

                //CREATIVE
                case "creative":
                    cat = "crg";
                    prefix = "gigs";
                    break;

                //CREW
                case "crew":
                    cat = "cwg";
                    prefix = "gigs";
                    break;

                //DOMESTIC
                case "domestic":
                    cat = "dmg";
                    prefix = "gigs";
                    break;

                //EVENT
                case "event":
                    cat = "evg";
                    prefix = "gigs";
                    break;

                //LABOR
                case "labor":
                    cat = "lbg";
                    prefix = "gigs";
                    break;

                //WRITING
                case "writing":
                    // writing gives wrg/gigs; writing editing gives wri/job.
                    cat = "wrg";
                    prefix = "gigs";
                    break;

                //TALENT
                case "talent":
                    cat = "tlg";
                    prefix = "gigs";
                    break;

                //ADULT
                case "adult":
                    // adult, the last case, maps to adg/gigs. Nothing runs after the switch, so an
                    // unmatched label leaves the method with both fields untouched.
                    cat = "adg";
                    prefix = "gigs";
                    break;

            }

        }
     }
}
