using Programmer.Controls;

namespace Programmer.Screens2
{
    partial class KeyPatternDSS_15Screen
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
			this.k49 = new Programmer.Controls.KeyFieldBox();
			this.k59 = new Programmer.Controls.KeyFieldBox();
			this.k60 = new Programmer.Controls.KeyFieldBox();
			this.k50 = new Programmer.Controls.KeyFieldBox();
			this.k61 = new Programmer.Controls.KeyFieldBox();
			this.k51 = new Programmer.Controls.KeyFieldBox();
			this.k62 = new Programmer.Controls.KeyFieldBox();
			this.k52 = new Programmer.Controls.KeyFieldBox();
			this.k63 = new Programmer.Controls.KeyFieldBox();
			this.k53 = new Programmer.Controls.KeyFieldBox();
			this.k64 = new Programmer.Controls.KeyFieldBox();
			this.k54 = new Programmer.Controls.KeyFieldBox();
			this.k66 = new Programmer.Controls.KeyFieldBox();
			this.k56 = new Programmer.Controls.KeyFieldBox();
			this.k65 = new Programmer.Controls.KeyFieldBox();
			this.k55 = new Programmer.Controls.KeyFieldBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabDSS1 = new System.Windows.Forms.TabPage();
			this.k68 = new Programmer.Controls.KeyFieldBox();
			this.k67 = new Programmer.Controls.KeyFieldBox();
			this.k58 = new Programmer.Controls.KeyFieldBox();
			this.k57 = new Programmer.Controls.KeyFieldBox();
			this.k186 = new Programmer.Controls.KeyFieldBox();
			this.k176 = new Programmer.Controls.KeyFieldBox();
			this.k166 = new Programmer.Controls.KeyFieldBox();
			this.k156 = new Programmer.Controls.KeyFieldBox();
			this.k146 = new Programmer.Controls.KeyFieldBox();
			this.k185 = new Programmer.Controls.KeyFieldBox();
			this.k175 = new Programmer.Controls.KeyFieldBox();
			this.k165 = new Programmer.Controls.KeyFieldBox();
			this.k155 = new Programmer.Controls.KeyFieldBox();
			this.k145 = new Programmer.Controls.KeyFieldBox();
			this.k184 = new Programmer.Controls.KeyFieldBox();
			this.k174 = new Programmer.Controls.KeyFieldBox();
			this.k164 = new Programmer.Controls.KeyFieldBox();
			this.k154 = new Programmer.Controls.KeyFieldBox();
			this.k144 = new Programmer.Controls.KeyFieldBox();
			this.k183 = new Programmer.Controls.KeyFieldBox();
			this.k173 = new Programmer.Controls.KeyFieldBox();
			this.k163 = new Programmer.Controls.KeyFieldBox();
			this.k153 = new Programmer.Controls.KeyFieldBox();
			this.k143 = new Programmer.Controls.KeyFieldBox();
			this.k182 = new Programmer.Controls.KeyFieldBox();
			this.k172 = new Programmer.Controls.KeyFieldBox();
			this.k162 = new Programmer.Controls.KeyFieldBox();
			this.k152 = new Programmer.Controls.KeyFieldBox();
			this.k142 = new Programmer.Controls.KeyFieldBox();
			this.k181 = new Programmer.Controls.KeyFieldBox();
			this.k171 = new Programmer.Controls.KeyFieldBox();
			this.k161 = new Programmer.Controls.KeyFieldBox();
			this.k151 = new Programmer.Controls.KeyFieldBox();
			this.k141 = new Programmer.Controls.KeyFieldBox();
			this.k180 = new Programmer.Controls.KeyFieldBox();
			this.k170 = new Programmer.Controls.KeyFieldBox();
			this.k160 = new Programmer.Controls.KeyFieldBox();
			this.k150 = new Programmer.Controls.KeyFieldBox();
			this.k140 = new Programmer.Controls.KeyFieldBox();
			this.k179 = new Programmer.Controls.KeyFieldBox();
			this.k169 = new Programmer.Controls.KeyFieldBox();
			this.k159 = new Programmer.Controls.KeyFieldBox();
			this.k149 = new Programmer.Controls.KeyFieldBox();
			this.k139 = new Programmer.Controls.KeyFieldBox();
			this.k178 = new Programmer.Controls.KeyFieldBox();
			this.k168 = new Programmer.Controls.KeyFieldBox();
			this.k158 = new Programmer.Controls.KeyFieldBox();
			this.k148 = new Programmer.Controls.KeyFieldBox();
			this.k138 = new Programmer.Controls.KeyFieldBox();
			this.k177 = new Programmer.Controls.KeyFieldBox();
			this.k167 = new Programmer.Controls.KeyFieldBox();
			this.k157 = new Programmer.Controls.KeyFieldBox();
			this.k147 = new Programmer.Controls.KeyFieldBox();
			this.k137 = new Programmer.Controls.KeyFieldBox();
			this.tabDSS2 = new System.Windows.Forms.TabPage();
			this.k236 = new Programmer.Controls.KeyFieldBox();
			this.k226 = new Programmer.Controls.KeyFieldBox();
			this.k216 = new Programmer.Controls.KeyFieldBox();
			this.k206 = new Programmer.Controls.KeyFieldBox();
			this.k196 = new Programmer.Controls.KeyFieldBox();
			this.k235 = new Programmer.Controls.KeyFieldBox();
			this.k225 = new Programmer.Controls.KeyFieldBox();
			this.k215 = new Programmer.Controls.KeyFieldBox();
			this.k205 = new Programmer.Controls.KeyFieldBox();
			this.k195 = new Programmer.Controls.KeyFieldBox();
			this.k234 = new Programmer.Controls.KeyFieldBox();
			this.k224 = new Programmer.Controls.KeyFieldBox();
			this.k214 = new Programmer.Controls.KeyFieldBox();
			this.k204 = new Programmer.Controls.KeyFieldBox();
			this.k194 = new Programmer.Controls.KeyFieldBox();
			this.k233 = new Programmer.Controls.KeyFieldBox();
			this.k223 = new Programmer.Controls.KeyFieldBox();
			this.k213 = new Programmer.Controls.KeyFieldBox();
			this.k203 = new Programmer.Controls.KeyFieldBox();
			this.k193 = new Programmer.Controls.KeyFieldBox();
			this.k232 = new Programmer.Controls.KeyFieldBox();
			this.k222 = new Programmer.Controls.KeyFieldBox();
			this.k212 = new Programmer.Controls.KeyFieldBox();
			this.k202 = new Programmer.Controls.KeyFieldBox();
			this.k192 = new Programmer.Controls.KeyFieldBox();
			this.k231 = new Programmer.Controls.KeyFieldBox();
			this.k221 = new Programmer.Controls.KeyFieldBox();
			this.k211 = new Programmer.Controls.KeyFieldBox();
			this.k201 = new Programmer.Controls.KeyFieldBox();
			this.k191 = new Programmer.Controls.KeyFieldBox();
			this.k230 = new Programmer.Controls.KeyFieldBox();
			this.k220 = new Programmer.Controls.KeyFieldBox();
			this.k210 = new Programmer.Controls.KeyFieldBox();
			this.k200 = new Programmer.Controls.KeyFieldBox();
			this.k190 = new Programmer.Controls.KeyFieldBox();
			this.k229 = new Programmer.Controls.KeyFieldBox();
			this.k219 = new Programmer.Controls.KeyFieldBox();
			this.k209 = new Programmer.Controls.KeyFieldBox();
			this.k199 = new Programmer.Controls.KeyFieldBox();
			this.k189 = new Programmer.Controls.KeyFieldBox();
			this.k228 = new Programmer.Controls.KeyFieldBox();
			this.k218 = new Programmer.Controls.KeyFieldBox();
			this.k208 = new Programmer.Controls.KeyFieldBox();
			this.k198 = new Programmer.Controls.KeyFieldBox();
			this.k188 = new Programmer.Controls.KeyFieldBox();
			this.k227 = new Programmer.Controls.KeyFieldBox();
			this.k217 = new Programmer.Controls.KeyFieldBox();
			this.k207 = new Programmer.Controls.KeyFieldBox();
			this.k197 = new Programmer.Controls.KeyFieldBox();
			this.k187 = new Programmer.Controls.KeyFieldBox();
			this.tabDSS1_2 = new System.Windows.Forms.TabPage();
			this.k386 = new Programmer.Controls.KeyFieldBox();
			this.k376 = new Programmer.Controls.KeyFieldBox();
			this.k366 = new Programmer.Controls.KeyFieldBox();
			this.k356 = new Programmer.Controls.KeyFieldBox();
			this.k346 = new Programmer.Controls.KeyFieldBox();
			this.k385 = new Programmer.Controls.KeyFieldBox();
			this.k375 = new Programmer.Controls.KeyFieldBox();
			this.k365 = new Programmer.Controls.KeyFieldBox();
			this.k355 = new Programmer.Controls.KeyFieldBox();
			this.k345 = new Programmer.Controls.KeyFieldBox();
			this.k384 = new Programmer.Controls.KeyFieldBox();
			this.k374 = new Programmer.Controls.KeyFieldBox();
			this.k364 = new Programmer.Controls.KeyFieldBox();
			this.k354 = new Programmer.Controls.KeyFieldBox();
			this.k344 = new Programmer.Controls.KeyFieldBox();
			this.k383 = new Programmer.Controls.KeyFieldBox();
			this.k373 = new Programmer.Controls.KeyFieldBox();
			this.k363 = new Programmer.Controls.KeyFieldBox();
			this.k353 = new Programmer.Controls.KeyFieldBox();
			this.k343 = new Programmer.Controls.KeyFieldBox();
			this.k382 = new Programmer.Controls.KeyFieldBox();
			this.k372 = new Programmer.Controls.KeyFieldBox();
			this.k362 = new Programmer.Controls.KeyFieldBox();
			this.k352 = new Programmer.Controls.KeyFieldBox();
			this.k342 = new Programmer.Controls.KeyFieldBox();
			this.k381 = new Programmer.Controls.KeyFieldBox();
			this.k371 = new Programmer.Controls.KeyFieldBox();
			this.k361 = new Programmer.Controls.KeyFieldBox();
			this.k351 = new Programmer.Controls.KeyFieldBox();
			this.k341 = new Programmer.Controls.KeyFieldBox();
			this.k380 = new Programmer.Controls.KeyFieldBox();
			this.k370 = new Programmer.Controls.KeyFieldBox();
			this.k360 = new Programmer.Controls.KeyFieldBox();
			this.k350 = new Programmer.Controls.KeyFieldBox();
			this.k340 = new Programmer.Controls.KeyFieldBox();
			this.k379 = new Programmer.Controls.KeyFieldBox();
			this.k369 = new Programmer.Controls.KeyFieldBox();
			this.k359 = new Programmer.Controls.KeyFieldBox();
			this.k349 = new Programmer.Controls.KeyFieldBox();
			this.k339 = new Programmer.Controls.KeyFieldBox();
			this.k378 = new Programmer.Controls.KeyFieldBox();
			this.k368 = new Programmer.Controls.KeyFieldBox();
			this.k358 = new Programmer.Controls.KeyFieldBox();
			this.k348 = new Programmer.Controls.KeyFieldBox();
			this.k338 = new Programmer.Controls.KeyFieldBox();
			this.k377 = new Programmer.Controls.KeyFieldBox();
			this.k367 = new Programmer.Controls.KeyFieldBox();
			this.k357 = new Programmer.Controls.KeyFieldBox();
			this.k347 = new Programmer.Controls.KeyFieldBox();
			this.k337 = new Programmer.Controls.KeyFieldBox();
			this.tabDSS2_2 = new System.Windows.Forms.TabPage();
			this.k436 = new Programmer.Controls.KeyFieldBox();
			this.k426 = new Programmer.Controls.KeyFieldBox();
			this.k416 = new Programmer.Controls.KeyFieldBox();
			this.k406 = new Programmer.Controls.KeyFieldBox();
			this.k396 = new Programmer.Controls.KeyFieldBox();
			this.k435 = new Programmer.Controls.KeyFieldBox();
			this.k425 = new Programmer.Controls.KeyFieldBox();
			this.k415 = new Programmer.Controls.KeyFieldBox();
			this.k405 = new Programmer.Controls.KeyFieldBox();
			this.k395 = new Programmer.Controls.KeyFieldBox();
			this.k434 = new Programmer.Controls.KeyFieldBox();
			this.k424 = new Programmer.Controls.KeyFieldBox();
			this.k414 = new Programmer.Controls.KeyFieldBox();
			this.k404 = new Programmer.Controls.KeyFieldBox();
			this.k394 = new Programmer.Controls.KeyFieldBox();
			this.k433 = new Programmer.Controls.KeyFieldBox();
			this.k423 = new Programmer.Controls.KeyFieldBox();
			this.k413 = new Programmer.Controls.KeyFieldBox();
			this.k403 = new Programmer.Controls.KeyFieldBox();
			this.k393 = new Programmer.Controls.KeyFieldBox();
			this.k432 = new Programmer.Controls.KeyFieldBox();
			this.k422 = new Programmer.Controls.KeyFieldBox();
			this.k412 = new Programmer.Controls.KeyFieldBox();
			this.k402 = new Programmer.Controls.KeyFieldBox();
			this.k392 = new Programmer.Controls.KeyFieldBox();
			this.k431 = new Programmer.Controls.KeyFieldBox();
			this.k421 = new Programmer.Controls.KeyFieldBox();
			this.k411 = new Programmer.Controls.KeyFieldBox();
			this.k401 = new Programmer.Controls.KeyFieldBox();
			this.k391 = new Programmer.Controls.KeyFieldBox();
			this.k430 = new Programmer.Controls.KeyFieldBox();
			this.k420 = new Programmer.Controls.KeyFieldBox();
			this.k410 = new Programmer.Controls.KeyFieldBox();
			this.k400 = new Programmer.Controls.KeyFieldBox();
			this.k390 = new Programmer.Controls.KeyFieldBox();
			this.k429 = new Programmer.Controls.KeyFieldBox();
			this.k419 = new Programmer.Controls.KeyFieldBox();
			this.k409 = new Programmer.Controls.KeyFieldBox();
			this.k399 = new Programmer.Controls.KeyFieldBox();
			this.k389 = new Programmer.Controls.KeyFieldBox();
			this.k428 = new Programmer.Controls.KeyFieldBox();
			this.k418 = new Programmer.Controls.KeyFieldBox();
			this.k408 = new Programmer.Controls.KeyFieldBox();
			this.k398 = new Programmer.Controls.KeyFieldBox();
			this.k388 = new Programmer.Controls.KeyFieldBox();
			this.k427 = new Programmer.Controls.KeyFieldBox();
			this.k417 = new Programmer.Controls.KeyFieldBox();
			this.k407 = new Programmer.Controls.KeyFieldBox();
			this.k397 = new Programmer.Controls.KeyFieldBox();
			this.k387 = new Programmer.Controls.KeyFieldBox();
			this.tabDSS3 = new System.Windows.Forms.TabPage();
			this.k286 = new Programmer.Controls.KeyFieldBox();
			this.k276 = new Programmer.Controls.KeyFieldBox();
			this.k266 = new Programmer.Controls.KeyFieldBox();
			this.k256 = new Programmer.Controls.KeyFieldBox();
			this.k246 = new Programmer.Controls.KeyFieldBox();
			this.k285 = new Programmer.Controls.KeyFieldBox();
			this.k275 = new Programmer.Controls.KeyFieldBox();
			this.k265 = new Programmer.Controls.KeyFieldBox();
			this.k255 = new Programmer.Controls.KeyFieldBox();
			this.k245 = new Programmer.Controls.KeyFieldBox();
			this.k284 = new Programmer.Controls.KeyFieldBox();
			this.k274 = new Programmer.Controls.KeyFieldBox();
			this.k264 = new Programmer.Controls.KeyFieldBox();
			this.k254 = new Programmer.Controls.KeyFieldBox();
			this.k244 = new Programmer.Controls.KeyFieldBox();
			this.k283 = new Programmer.Controls.KeyFieldBox();
			this.k273 = new Programmer.Controls.KeyFieldBox();
			this.k263 = new Programmer.Controls.KeyFieldBox();
			this.k253 = new Programmer.Controls.KeyFieldBox();
			this.k243 = new Programmer.Controls.KeyFieldBox();
			this.k282 = new Programmer.Controls.KeyFieldBox();
			this.k272 = new Programmer.Controls.KeyFieldBox();
			this.k262 = new Programmer.Controls.KeyFieldBox();
			this.k252 = new Programmer.Controls.KeyFieldBox();
			this.k242 = new Programmer.Controls.KeyFieldBox();
			this.k281 = new Programmer.Controls.KeyFieldBox();
			this.k271 = new Programmer.Controls.KeyFieldBox();
			this.k261 = new Programmer.Controls.KeyFieldBox();
			this.k251 = new Programmer.Controls.KeyFieldBox();
			this.k241 = new Programmer.Controls.KeyFieldBox();
			this.k280 = new Programmer.Controls.KeyFieldBox();
			this.k270 = new Programmer.Controls.KeyFieldBox();
			this.k260 = new Programmer.Controls.KeyFieldBox();
			this.k250 = new Programmer.Controls.KeyFieldBox();
			this.k240 = new Programmer.Controls.KeyFieldBox();
			this.k279 = new Programmer.Controls.KeyFieldBox();
			this.k269 = new Programmer.Controls.KeyFieldBox();
			this.k259 = new Programmer.Controls.KeyFieldBox();
			this.k249 = new Programmer.Controls.KeyFieldBox();
			this.k239 = new Programmer.Controls.KeyFieldBox();
			this.k278 = new Programmer.Controls.KeyFieldBox();
			this.k268 = new Programmer.Controls.KeyFieldBox();
			this.k258 = new Programmer.Controls.KeyFieldBox();
			this.k248 = new Programmer.Controls.KeyFieldBox();
			this.k238 = new Programmer.Controls.KeyFieldBox();
			this.k277 = new Programmer.Controls.KeyFieldBox();
			this.k267 = new Programmer.Controls.KeyFieldBox();
			this.k257 = new Programmer.Controls.KeyFieldBox();
			this.k247 = new Programmer.Controls.KeyFieldBox();
			this.k237 = new Programmer.Controls.KeyFieldBox();
			this.tabDSS3_2 = new System.Windows.Forms.TabPage();
			this.k486 = new Programmer.Controls.KeyFieldBox();
			this.k476 = new Programmer.Controls.KeyFieldBox();
			this.k466 = new Programmer.Controls.KeyFieldBox();
			this.k456 = new Programmer.Controls.KeyFieldBox();
			this.k446 = new Programmer.Controls.KeyFieldBox();
			this.k485 = new Programmer.Controls.KeyFieldBox();
			this.k475 = new Programmer.Controls.KeyFieldBox();
			this.k465 = new Programmer.Controls.KeyFieldBox();
			this.k455 = new Programmer.Controls.KeyFieldBox();
			this.k445 = new Programmer.Controls.KeyFieldBox();
			this.k484 = new Programmer.Controls.KeyFieldBox();
			this.k474 = new Programmer.Controls.KeyFieldBox();
			this.k464 = new Programmer.Controls.KeyFieldBox();
			this.k454 = new Programmer.Controls.KeyFieldBox();
			this.k444 = new Programmer.Controls.KeyFieldBox();
			this.k483 = new Programmer.Controls.KeyFieldBox();
			this.k473 = new Programmer.Controls.KeyFieldBox();
			this.k463 = new Programmer.Controls.KeyFieldBox();
			this.k453 = new Programmer.Controls.KeyFieldBox();
			this.k443 = new Programmer.Controls.KeyFieldBox();
			this.k482 = new Programmer.Controls.KeyFieldBox();
			this.k472 = new Programmer.Controls.KeyFieldBox();
			this.k462 = new Programmer.Controls.KeyFieldBox();
			this.k452 = new Programmer.Controls.KeyFieldBox();
			this.k442 = new Programmer.Controls.KeyFieldBox();
			this.k481 = new Programmer.Controls.KeyFieldBox();
			this.k471 = new Programmer.Controls.KeyFieldBox();
			this.k461 = new Programmer.Controls.KeyFieldBox();
			this.k451 = new Programmer.Controls.KeyFieldBox();
			this.k441 = new Programmer.Controls.KeyFieldBox();
			this.k480 = new Programmer.Controls.KeyFieldBox();
			this.k470 = new Programmer.Controls.KeyFieldBox();
			this.k460 = new Programmer.Controls.KeyFieldBox();
			this.k450 = new Programmer.Controls.KeyFieldBox();
			this.k440 = new Programmer.Controls.KeyFieldBox();
			this.k479 = new Programmer.Controls.KeyFieldBox();
			this.k469 = new Programmer.Controls.KeyFieldBox();
			this.k459 = new Programmer.Controls.KeyFieldBox();
			this.k449 = new Programmer.Controls.KeyFieldBox();
			this.k439 = new Programmer.Controls.KeyFieldBox();
			this.k478 = new Programmer.Controls.KeyFieldBox();
			this.k468 = new Programmer.Controls.KeyFieldBox();
			this.k458 = new Programmer.Controls.KeyFieldBox();
			this.k448 = new Programmer.Controls.KeyFieldBox();
			this.k438 = new Programmer.Controls.KeyFieldBox();
			this.k477 = new Programmer.Controls.KeyFieldBox();
			this.k467 = new Programmer.Controls.KeyFieldBox();
			this.k457 = new Programmer.Controls.KeyFieldBox();
			this.k447 = new Programmer.Controls.KeyFieldBox();
			this.k437 = new Programmer.Controls.KeyFieldBox();
			this.tabDSS4 = new System.Windows.Forms.TabPage();
			this.k336 = new Programmer.Controls.KeyFieldBox();
			this.k326 = new Programmer.Controls.KeyFieldBox();
			this.k316 = new Programmer.Controls.KeyFieldBox();
			this.k306 = new Programmer.Controls.KeyFieldBox();
			this.k296 = new Programmer.Controls.KeyFieldBox();
			this.k335 = new Programmer.Controls.KeyFieldBox();
			this.k325 = new Programmer.Controls.KeyFieldBox();
			this.k315 = new Programmer.Controls.KeyFieldBox();
			this.k305 = new Programmer.Controls.KeyFieldBox();
			this.k295 = new Programmer.Controls.KeyFieldBox();
			this.k334 = new Programmer.Controls.KeyFieldBox();
			this.k324 = new Programmer.Controls.KeyFieldBox();
			this.k314 = new Programmer.Controls.KeyFieldBox();
			this.k304 = new Programmer.Controls.KeyFieldBox();
			this.k294 = new Programmer.Controls.KeyFieldBox();
			this.k333 = new Programmer.Controls.KeyFieldBox();
			this.k323 = new Programmer.Controls.KeyFieldBox();
			this.k313 = new Programmer.Controls.KeyFieldBox();
			this.k303 = new Programmer.Controls.KeyFieldBox();
			this.k293 = new Programmer.Controls.KeyFieldBox();
			this.k332 = new Programmer.Controls.KeyFieldBox();
			this.k322 = new Programmer.Controls.KeyFieldBox();
			this.k312 = new Programmer.Controls.KeyFieldBox();
			this.k302 = new Programmer.Controls.KeyFieldBox();
			this.k292 = new Programmer.Controls.KeyFieldBox();
			this.k331 = new Programmer.Controls.KeyFieldBox();
			this.k321 = new Programmer.Controls.KeyFieldBox();
			this.k311 = new Programmer.Controls.KeyFieldBox();
			this.k301 = new Programmer.Controls.KeyFieldBox();
			this.k291 = new Programmer.Controls.KeyFieldBox();
			this.k330 = new Programmer.Controls.KeyFieldBox();
			this.k320 = new Programmer.Controls.KeyFieldBox();
			this.k310 = new Programmer.Controls.KeyFieldBox();
			this.k300 = new Programmer.Controls.KeyFieldBox();
			this.k290 = new Programmer.Controls.KeyFieldBox();
			this.k329 = new Programmer.Controls.KeyFieldBox();
			this.k319 = new Programmer.Controls.KeyFieldBox();
			this.k309 = new Programmer.Controls.KeyFieldBox();
			this.k299 = new Programmer.Controls.KeyFieldBox();
			this.k289 = new Programmer.Controls.KeyFieldBox();
			this.k328 = new Programmer.Controls.KeyFieldBox();
			this.k318 = new Programmer.Controls.KeyFieldBox();
			this.k308 = new Programmer.Controls.KeyFieldBox();
			this.k298 = new Programmer.Controls.KeyFieldBox();
			this.k288 = new Programmer.Controls.KeyFieldBox();
			this.k327 = new Programmer.Controls.KeyFieldBox();
			this.k317 = new Programmer.Controls.KeyFieldBox();
			this.k307 = new Programmer.Controls.KeyFieldBox();
			this.k297 = new Programmer.Controls.KeyFieldBox();
			this.k287 = new Programmer.Controls.KeyFieldBox();
			this.tabDSS4_2 = new System.Windows.Forms.TabPage();
			this.k536 = new Programmer.Controls.KeyFieldBox();
			this.k526 = new Programmer.Controls.KeyFieldBox();
			this.k516 = new Programmer.Controls.KeyFieldBox();
			this.k506 = new Programmer.Controls.KeyFieldBox();
			this.k496 = new Programmer.Controls.KeyFieldBox();
			this.k535 = new Programmer.Controls.KeyFieldBox();
			this.k525 = new Programmer.Controls.KeyFieldBox();
			this.k515 = new Programmer.Controls.KeyFieldBox();
			this.k505 = new Programmer.Controls.KeyFieldBox();
			this.k495 = new Programmer.Controls.KeyFieldBox();
			this.k534 = new Programmer.Controls.KeyFieldBox();
			this.k524 = new Programmer.Controls.KeyFieldBox();
			this.k514 = new Programmer.Controls.KeyFieldBox();
			this.k504 = new Programmer.Controls.KeyFieldBox();
			this.k494 = new Programmer.Controls.KeyFieldBox();
			this.k533 = new Programmer.Controls.KeyFieldBox();
			this.k523 = new Programmer.Controls.KeyFieldBox();
			this.k513 = new Programmer.Controls.KeyFieldBox();
			this.k503 = new Programmer.Controls.KeyFieldBox();
			this.k493 = new Programmer.Controls.KeyFieldBox();
			this.k532 = new Programmer.Controls.KeyFieldBox();
			this.k522 = new Programmer.Controls.KeyFieldBox();
			this.k512 = new Programmer.Controls.KeyFieldBox();
			this.k502 = new Programmer.Controls.KeyFieldBox();
			this.k492 = new Programmer.Controls.KeyFieldBox();
			this.k531 = new Programmer.Controls.KeyFieldBox();
			this.k521 = new Programmer.Controls.KeyFieldBox();
			this.k511 = new Programmer.Controls.KeyFieldBox();
			this.k501 = new Programmer.Controls.KeyFieldBox();
			this.k491 = new Programmer.Controls.KeyFieldBox();
			this.k530 = new Programmer.Controls.KeyFieldBox();
			this.k520 = new Programmer.Controls.KeyFieldBox();
			this.k510 = new Programmer.Controls.KeyFieldBox();
			this.k500 = new Programmer.Controls.KeyFieldBox();
			this.k490 = new Programmer.Controls.KeyFieldBox();
			this.k529 = new Programmer.Controls.KeyFieldBox();
			this.k519 = new Programmer.Controls.KeyFieldBox();
			this.k509 = new Programmer.Controls.KeyFieldBox();
			this.k499 = new Programmer.Controls.KeyFieldBox();
			this.k489 = new Programmer.Controls.KeyFieldBox();
			this.k528 = new Programmer.Controls.KeyFieldBox();
			this.k518 = new Programmer.Controls.KeyFieldBox();
			this.k508 = new Programmer.Controls.KeyFieldBox();
			this.k498 = new Programmer.Controls.KeyFieldBox();
			this.k488 = new Programmer.Controls.KeyFieldBox();
			this.k527 = new Programmer.Controls.KeyFieldBox();
			this.k517 = new Programmer.Controls.KeyFieldBox();
			this.k507 = new Programmer.Controls.KeyFieldBox();
			this.k497 = new Programmer.Controls.KeyFieldBox();
			this.k487 = new Programmer.Controls.KeyFieldBox();
			this.tabControl1.SuspendLayout();
			this.tabDSS1.SuspendLayout();
			this.tabDSS2.SuspendLayout();
			this.tabDSS1_2.SuspendLayout();
			this.tabDSS2_2.SuspendLayout();
			this.tabDSS3.SuspendLayout();
			this.tabDSS3_2.SuspendLayout();
			this.tabDSS4.SuspendLayout();
			this.tabDSS4_2.SuspendLayout();
			this.SuspendLayout();
			// 
			// k49
			// 
			this.k49.AllowDrop = true;
			this.k49.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k49.ForGrid = false;
			this.k49.LabelText = "62";
			this.k49.LabelVisible = true;
			this.k49.Location = new System.Drawing.Point(296, 8);
			this.k49.Metadata = null;
			this.k49.Name = "k49";
			this.k49.ParameterText = null;
			this.k49.Size = new System.Drawing.Size(49, 35);
			this.k49.TabIndex = 50;
			this.k49.Tag = "49";
			this.k49.ToolTipMetadata = null;
			// 
			// k59
			// 
			this.k59.AllowDrop = true;
			this.k59.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k59.ForGrid = false;
			this.k59.LabelText = "62";
			this.k59.LabelVisible = true;
			this.k59.Location = new System.Drawing.Point(345, 8);
			this.k59.Metadata = null;
			this.k59.Name = "k59";
			this.k59.ParameterText = null;
			this.k59.Size = new System.Drawing.Size(49, 35);
			this.k59.TabIndex = 60;
			this.k59.Tag = "59";
			this.k59.ToolTipMetadata = null;
			// 
			// k60
			// 
			this.k60.AllowDrop = true;
			this.k60.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k60.ForGrid = false;
			this.k60.LabelText = "62";
			this.k60.LabelVisible = true;
			this.k60.Location = new System.Drawing.Point(345, 43);
			this.k60.Metadata = null;
			this.k60.Name = "k60";
			this.k60.ParameterText = null;
			this.k60.Size = new System.Drawing.Size(49, 35);
			this.k60.TabIndex = 61;
			this.k60.Tag = "60";
			this.k60.ToolTipMetadata = null;
			// 
			// k50
			// 
			this.k50.AllowDrop = true;
			this.k50.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k50.ForGrid = false;
			this.k50.LabelText = "62";
			this.k50.LabelVisible = true;
			this.k50.Location = new System.Drawing.Point(296, 43);
			this.k50.Metadata = null;
			this.k50.Name = "k50";
			this.k50.ParameterText = null;
			this.k50.Size = new System.Drawing.Size(49, 35);
			this.k50.TabIndex = 51;
			this.k50.Tag = "50";
			this.k50.ToolTipMetadata = null;
			// 
			// k61
			// 
			this.k61.AllowDrop = true;
			this.k61.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k61.ForGrid = false;
			this.k61.LabelText = "62";
			this.k61.LabelVisible = true;
			this.k61.Location = new System.Drawing.Point(345, 78);
			this.k61.Metadata = null;
			this.k61.Name = "k61";
			this.k61.ParameterText = null;
			this.k61.Size = new System.Drawing.Size(49, 35);
			this.k61.TabIndex = 62;
			this.k61.Tag = "61";
			this.k61.ToolTipMetadata = null;
			// 
			// k51
			// 
			this.k51.AllowDrop = true;
			this.k51.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k51.ForGrid = false;
			this.k51.LabelText = "62";
			this.k51.LabelVisible = true;
			this.k51.Location = new System.Drawing.Point(296, 78);
			this.k51.Metadata = null;
			this.k51.Name = "k51";
			this.k51.ParameterText = null;
			this.k51.Size = new System.Drawing.Size(49, 35);
			this.k51.TabIndex = 52;
			this.k51.Tag = "51";
			this.k51.ToolTipMetadata = null;
			// 
			// k62
			// 
			this.k62.AllowDrop = true;
			this.k62.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k62.ForGrid = false;
			this.k62.LabelText = "62";
			this.k62.LabelVisible = true;
			this.k62.Location = new System.Drawing.Point(345, 113);
			this.k62.Metadata = null;
			this.k62.Name = "k62";
			this.k62.ParameterText = null;
			this.k62.Size = new System.Drawing.Size(49, 35);
			this.k62.TabIndex = 63;
			this.k62.Tag = "62";
			this.k62.ToolTipMetadata = null;
			// 
			// k52
			// 
			this.k52.AllowDrop = true;
			this.k52.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k52.ForGrid = false;
			this.k52.LabelText = "62";
			this.k52.LabelVisible = true;
			this.k52.Location = new System.Drawing.Point(296, 113);
			this.k52.Metadata = null;
			this.k52.Name = "k52";
			this.k52.ParameterText = null;
			this.k52.Size = new System.Drawing.Size(49, 35);
			this.k52.TabIndex = 53;
			this.k52.Tag = "52";
			this.k52.ToolTipMetadata = null;
			// 
			// k63
			// 
			this.k63.AllowDrop = true;
			this.k63.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k63.ForGrid = false;
			this.k63.LabelText = "62";
			this.k63.LabelVisible = true;
			this.k63.Location = new System.Drawing.Point(345, 148);
			this.k63.Metadata = null;
			this.k63.Name = "k63";
			this.k63.ParameterText = null;
			this.k63.Size = new System.Drawing.Size(49, 35);
			this.k63.TabIndex = 64;
			this.k63.Tag = "63";
			this.k63.ToolTipMetadata = null;
			// 
			// k53
			// 
			this.k53.AllowDrop = true;
			this.k53.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k53.ForGrid = false;
			this.k53.LabelText = "62";
			this.k53.LabelVisible = true;
			this.k53.Location = new System.Drawing.Point(296, 148);
			this.k53.Metadata = null;
			this.k53.Name = "k53";
			this.k53.ParameterText = null;
			this.k53.Size = new System.Drawing.Size(49, 35);
			this.k53.TabIndex = 54;
			this.k53.Tag = "53";
			this.k53.ToolTipMetadata = null;
			// 
			// k64
			// 
			this.k64.AllowDrop = true;
			this.k64.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k64.ForGrid = false;
			this.k64.LabelText = "62";
			this.k64.LabelVisible = true;
			this.k64.Location = new System.Drawing.Point(345, 183);
			this.k64.Metadata = null;
			this.k64.Name = "k64";
			this.k64.ParameterText = null;
			this.k64.Size = new System.Drawing.Size(49, 35);
			this.k64.TabIndex = 65;
			this.k64.Tag = "64";
			this.k64.ToolTipMetadata = null;
			// 
			// k54
			// 
			this.k54.AllowDrop = true;
			this.k54.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k54.ForGrid = false;
			this.k54.LabelText = "62";
			this.k54.LabelVisible = true;
			this.k54.Location = new System.Drawing.Point(296, 183);
			this.k54.Metadata = null;
			this.k54.Name = "k54";
			this.k54.ParameterText = null;
			this.k54.Size = new System.Drawing.Size(49, 35);
			this.k54.TabIndex = 55;
			this.k54.Tag = "54";
			this.k54.ToolTipMetadata = null;
			// 
			// k66
			// 
			this.k66.AllowDrop = true;
			this.k66.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k66.ForGrid = false;
			this.k66.LabelText = "62";
			this.k66.LabelVisible = true;
			this.k66.Location = new System.Drawing.Point(345, 253);
			this.k66.Metadata = null;
			this.k66.Name = "k66";
			this.k66.ParameterText = null;
			this.k66.Size = new System.Drawing.Size(49, 35);
			this.k66.TabIndex = 67;
			this.k66.Tag = "66";
			this.k66.ToolTipMetadata = null;
			// 
			// k56
			// 
			this.k56.AllowDrop = true;
			this.k56.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k56.ForGrid = false;
			this.k56.LabelText = "62";
			this.k56.LabelVisible = true;
			this.k56.Location = new System.Drawing.Point(296, 253);
			this.k56.Metadata = null;
			this.k56.Name = "k56";
			this.k56.ParameterText = null;
			this.k56.Size = new System.Drawing.Size(49, 35);
			this.k56.TabIndex = 57;
			this.k56.Tag = "56";
			this.k56.ToolTipMetadata = null;
			// 
			// k65
			// 
			this.k65.AllowDrop = true;
			this.k65.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k65.ForGrid = false;
			this.k65.LabelText = "62";
			this.k65.LabelVisible = true;
			this.k65.Location = new System.Drawing.Point(345, 218);
			this.k65.Metadata = null;
			this.k65.Name = "k65";
			this.k65.ParameterText = null;
			this.k65.Size = new System.Drawing.Size(49, 35);
			this.k65.TabIndex = 66;
			this.k65.Tag = "65";
			this.k65.ToolTipMetadata = null;
			// 
			// k55
			// 
			this.k55.AllowDrop = true;
			this.k55.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k55.ForGrid = false;
			this.k55.LabelText = "62";
			this.k55.LabelVisible = true;
			this.k55.Location = new System.Drawing.Point(296, 218);
			this.k55.Metadata = null;
			this.k55.Name = "k55";
			this.k55.ParameterText = null;
			this.k55.Size = new System.Drawing.Size(49, 35);
			this.k55.TabIndex = 56;
			this.k55.Tag = "55";
			this.k55.ToolTipMetadata = null;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabDSS1);
			this.tabControl1.Controls.Add(this.tabDSS1_2);
			this.tabControl1.Controls.Add(this.tabDSS2);
			this.tabControl1.Controls.Add(this.tabDSS2_2);
			this.tabControl1.Controls.Add(this.tabDSS3);
			this.tabControl1.Controls.Add(this.tabDSS3_2);
			this.tabControl1.Controls.Add(this.tabDSS4);
			this.tabControl1.Controls.Add(this.tabDSS4_2);
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(432, 384);
			this.tabControl1.TabIndex = 53;
			// 
			// tabDSS1
			// 
			this.tabDSS1.Controls.Add(this.k68);
			this.tabDSS1.Controls.Add(this.k67);
			this.tabDSS1.Controls.Add(this.k58);
			this.tabDSS1.Controls.Add(this.k57);
			this.tabDSS1.Controls.Add(this.k186);
			this.tabDSS1.Controls.Add(this.k176);
			this.tabDSS1.Controls.Add(this.k166);
			this.tabDSS1.Controls.Add(this.k156);
			this.tabDSS1.Controls.Add(this.k146);
			this.tabDSS1.Controls.Add(this.k185);
			this.tabDSS1.Controls.Add(this.k175);
			this.tabDSS1.Controls.Add(this.k165);
			this.tabDSS1.Controls.Add(this.k155);
			this.tabDSS1.Controls.Add(this.k145);
			this.tabDSS1.Controls.Add(this.k184);
			this.tabDSS1.Controls.Add(this.k174);
			this.tabDSS1.Controls.Add(this.k164);
			this.tabDSS1.Controls.Add(this.k154);
			this.tabDSS1.Controls.Add(this.k144);
			this.tabDSS1.Controls.Add(this.k183);
			this.tabDSS1.Controls.Add(this.k173);
			this.tabDSS1.Controls.Add(this.k163);
			this.tabDSS1.Controls.Add(this.k153);
			this.tabDSS1.Controls.Add(this.k143);
			this.tabDSS1.Controls.Add(this.k182);
			this.tabDSS1.Controls.Add(this.k172);
			this.tabDSS1.Controls.Add(this.k162);
			this.tabDSS1.Controls.Add(this.k152);
			this.tabDSS1.Controls.Add(this.k142);
			this.tabDSS1.Controls.Add(this.k181);
			this.tabDSS1.Controls.Add(this.k171);
			this.tabDSS1.Controls.Add(this.k161);
			this.tabDSS1.Controls.Add(this.k151);
			this.tabDSS1.Controls.Add(this.k141);
			this.tabDSS1.Controls.Add(this.k180);
			this.tabDSS1.Controls.Add(this.k170);
			this.tabDSS1.Controls.Add(this.k160);
			this.tabDSS1.Controls.Add(this.k150);
			this.tabDSS1.Controls.Add(this.k140);
			this.tabDSS1.Controls.Add(this.k179);
			this.tabDSS1.Controls.Add(this.k169);
			this.tabDSS1.Controls.Add(this.k159);
			this.tabDSS1.Controls.Add(this.k149);
			this.tabDSS1.Controls.Add(this.k139);
			this.tabDSS1.Controls.Add(this.k178);
			this.tabDSS1.Controls.Add(this.k168);
			this.tabDSS1.Controls.Add(this.k158);
			this.tabDSS1.Controls.Add(this.k148);
			this.tabDSS1.Controls.Add(this.k138);
			this.tabDSS1.Controls.Add(this.k177);
			this.tabDSS1.Controls.Add(this.k167);
			this.tabDSS1.Controls.Add(this.k157);
			this.tabDSS1.Controls.Add(this.k147);
			this.tabDSS1.Controls.Add(this.k137);
			this.tabDSS1.Controls.Add(this.k51);
			this.tabDSS1.Controls.Add(this.k62);
			this.tabDSS1.Controls.Add(this.k52);
			this.tabDSS1.Controls.Add(this.k63);
			this.tabDSS1.Controls.Add(this.k64);
			this.tabDSS1.Controls.Add(this.k54);
			this.tabDSS1.Controls.Add(this.k66);
			this.tabDSS1.Controls.Add(this.k65);
			this.tabDSS1.Controls.Add(this.k56);
			this.tabDSS1.Controls.Add(this.k49);
			this.tabDSS1.Controls.Add(this.k59);
			this.tabDSS1.Controls.Add(this.k53);
			this.tabDSS1.Controls.Add(this.k60);
			this.tabDSS1.Controls.Add(this.k55);
			this.tabDSS1.Controls.Add(this.k50);
			this.tabDSS1.Controls.Add(this.k61);
			this.tabDSS1.Location = new System.Drawing.Point(4, 22);
			this.tabDSS1.Name = "tabDSS1";
			this.tabDSS1.Size = new System.Drawing.Size(424, 358);
			this.tabDSS1.TabIndex = 0;
			this.tabDSS1.Text = "DSS1";
			this.tabDSS1.ToolTipText = "DSS1";
			// 
			// k68
			// 
			this.k68.AllowDrop = true;
			this.k68.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k68.ForGrid = false;
			this.k68.LabelText = "62";
			this.k68.LabelVisible = true;
			this.k68.Location = new System.Drawing.Point(345, 323);
			this.k68.Metadata = null;
			this.k68.Name = "k68";
			this.k68.ParameterText = null;
			this.k68.Size = new System.Drawing.Size(49, 35);
			this.k68.TabIndex = 69;
			this.k68.Tag = "68";
			this.k68.ToolTipMetadata = null;
			// 
			// k67
			// 
			this.k67.AllowDrop = true;
			this.k67.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k67.ForGrid = false;
			this.k67.LabelText = "62";
			this.k67.LabelVisible = true;
			this.k67.Location = new System.Drawing.Point(345, 288);
			this.k67.Metadata = null;
			this.k67.Name = "k67";
			this.k67.ParameterText = null;
			this.k67.Size = new System.Drawing.Size(49, 35);
			this.k67.TabIndex = 68;
			this.k67.Tag = "67";
			this.k67.ToolTipMetadata = null;
			// 
			// k58
			// 
			this.k58.AllowDrop = true;
			this.k58.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k58.ForGrid = false;
			this.k58.LabelText = "62";
			this.k58.LabelVisible = true;
			this.k58.Location = new System.Drawing.Point(296, 323);
			this.k58.Metadata = null;
			this.k58.Name = "k58";
			this.k58.ParameterText = null;
			this.k58.Size = new System.Drawing.Size(49, 35);
			this.k58.TabIndex = 59;
			this.k58.Tag = "58";
			this.k58.ToolTipMetadata = null;
			// 
			// k57
			// 
			this.k57.AllowDrop = true;
			this.k57.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k57.ForGrid = false;
			this.k57.LabelText = "62";
			this.k57.LabelVisible = true;
			this.k57.Location = new System.Drawing.Point(296, 288);
			this.k57.Metadata = null;
			this.k57.Name = "k57";
			this.k57.ParameterText = null;
			this.k57.Size = new System.Drawing.Size(49, 35);
			this.k57.TabIndex = 58;
			this.k57.Tag = "57";
			this.k57.ToolTipMetadata = null;
			// 
			// k186
			// 
			this.k186.AllowDrop = true;
			this.k186.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k186.ForGrid = false;
			this.k186.LabelText = "62";
			this.k186.LabelVisible = true;
			this.k186.Location = new System.Drawing.Point(212, 323);
			this.k186.Metadata = null;
			this.k186.Name = "k186";
			this.k186.ParameterText = null;
			this.k186.Size = new System.Drawing.Size(49, 35);
			this.k186.TabIndex = 49;
			this.k186.Tag = "186";
			this.k186.ToolTipMetadata = null;
			// 
			// k176
			// 
			this.k176.AllowDrop = true;
			this.k176.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k176.ForGrid = false;
			this.k176.LabelText = "62";
			this.k176.LabelVisible = true;
			this.k176.Location = new System.Drawing.Point(163, 323);
			this.k176.Metadata = null;
			this.k176.Name = "k176";
			this.k176.ParameterText = null;
			this.k176.Size = new System.Drawing.Size(49, 35);
			this.k176.TabIndex = 39;
			this.k176.Tag = "176";
			this.k176.ToolTipMetadata = null;
			// 
			// k166
			// 
			this.k166.AllowDrop = true;
			this.k166.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k166.ForGrid = false;
			this.k166.LabelText = "62";
			this.k166.LabelVisible = true;
			this.k166.Location = new System.Drawing.Point(114, 323);
			this.k166.Metadata = null;
			this.k166.Name = "k166";
			this.k166.ParameterText = null;
			this.k166.Size = new System.Drawing.Size(49, 35);
			this.k166.TabIndex = 29;
			this.k166.Tag = "166";
			this.k166.ToolTipMetadata = null;
			// 
			// k156
			// 
			this.k156.AllowDrop = true;
			this.k156.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k156.ForGrid = false;
			this.k156.LabelText = "62";
			this.k156.LabelVisible = true;
			this.k156.Location = new System.Drawing.Point(65, 323);
			this.k156.Metadata = null;
			this.k156.Name = "k156";
			this.k156.ParameterText = null;
			this.k156.Size = new System.Drawing.Size(49, 35);
			this.k156.TabIndex = 19;
			this.k156.Tag = "156";
			this.k156.ToolTipMetadata = null;
			// 
			// k146
			// 
			this.k146.AllowDrop = true;
			this.k146.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k146.ForGrid = false;
			this.k146.LabelText = "62";
			this.k146.LabelVisible = true;
			this.k146.Location = new System.Drawing.Point(16, 323);
			this.k146.Metadata = null;
			this.k146.Name = "k146";
			this.k146.ParameterText = null;
			this.k146.Size = new System.Drawing.Size(49, 35);
			this.k146.TabIndex = 9;
			this.k146.Tag = "146";
			this.k146.ToolTipMetadata = null;
			// 
			// k185
			// 
			this.k185.AllowDrop = true;
			this.k185.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k185.ForGrid = false;
			this.k185.LabelText = "62";
			this.k185.LabelVisible = true;
			this.k185.Location = new System.Drawing.Point(212, 288);
			this.k185.Metadata = null;
			this.k185.Name = "k185";
			this.k185.ParameterText = null;
			this.k185.Size = new System.Drawing.Size(49, 35);
			this.k185.TabIndex = 48;
			this.k185.Tag = "185";
			this.k185.ToolTipMetadata = null;
			// 
			// k175
			// 
			this.k175.AllowDrop = true;
			this.k175.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k175.ForGrid = false;
			this.k175.LabelText = "62";
			this.k175.LabelVisible = true;
			this.k175.Location = new System.Drawing.Point(163, 288);
			this.k175.Metadata = null;
			this.k175.Name = "k175";
			this.k175.ParameterText = null;
			this.k175.Size = new System.Drawing.Size(49, 35);
			this.k175.TabIndex = 38;
			this.k175.Tag = "175";
			this.k175.ToolTipMetadata = null;
			// 
			// k165
			// 
			this.k165.AllowDrop = true;
			this.k165.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k165.ForGrid = false;
			this.k165.LabelText = "62";
			this.k165.LabelVisible = true;
			this.k165.Location = new System.Drawing.Point(114, 288);
			this.k165.Metadata = null;
			this.k165.Name = "k165";
			this.k165.ParameterText = null;
			this.k165.Size = new System.Drawing.Size(49, 35);
			this.k165.TabIndex = 28;
			this.k165.Tag = "165";
			this.k165.ToolTipMetadata = null;
			// 
			// k155
			// 
			this.k155.AllowDrop = true;
			this.k155.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.k155.ForGrid = false;
			this.k155.LabelText = "62";
			this.k155.LabelVisible = true;
			this.k155.Location = new System.Drawing.Point(65, 288);
			this.k155.Metadata = null;
			this.k155.Name = "k155";
			this.k155.ParameterText = null;
			this.k155.Size = new System.Drawing.Size(49, 35);
			this.k155.TabIndex = 18;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
			this.InitializeComponentPart7();
			this.InitializeComponentPart8();
			this.InitializeComponentPart9();
		}
		#endregion
    }
}
